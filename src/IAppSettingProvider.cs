using System.Collections;

using Zennovik.Core.Domain.Entities.Common;

namespace Zennovik.Core.Domain;
/// <summary>
/// Provides keyed access to the application settings, with typed reads, writes and reloading.
/// </summary>
public interface IAppSettingProvider : IEnumerable
{
    /// <summary>
    /// The indexer's string is non-nullable while GetString returns string?, so what the getter
    /// yields for a missing key is left to the implementation.
    /// </summary>
    public string this[string key] { get; set; }
    string? GetString(string key, bool forceRefresh = false);
    /// <summary>
    /// forceRefresh asks for a fresh read instead of a cached one; T? may be default for a missing
    /// or unconvertible key.
    /// </summary>
    T? GetValue<T>(string key, bool forceRefresh = false);
    void SetValue(string key, string value, string? description = null);
    /// <summary>
    /// Note the parameter name differs from the non-generic overload, which matters for callers
    /// using named arguments.
    /// </summary>
    void SetValue<T>(string key, T value, string? descriptions = null);
    void SetValue(IAppSetting setting);
    /// <summary>
    /// Used for refreshing appSetting builder
    /// </summary>
    /// <returns></returns>
    Task ReLoadAsync();
}
