namespace Zennovik.Core.Domain.Entities.Common
{
    /// <summary>
    /// Represents an application setting.
    /// </summary>
    public interface IAppSetting
    {
        /// <summary>
        /// Gets or sets the key of the setting.
        /// </summary>
        string Key { get; set; }

        /// <summary>
        /// Gets or sets the value of the setting.
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Gets or sets the descriptions of the setting.
        /// </summary>
        string Descriptions { get; set; }

        /// <summary>
        /// Gets or sets the type of the setting.
        /// </summary>
        string Type { get; set; }
    }
}
