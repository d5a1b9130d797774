/*
 * Contract for a setting record made of four string properties, Key and Value among them.
 */
namespace Zennovik.Core.Domain.Entities.General.Interfaces;

public interface IAppSetting
{
    public string Key { get; set; }
    public string Value { get; set; }
    public string Descriptions { get; set; }
    public string Type { get; set; }
}
