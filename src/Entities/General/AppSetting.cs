using Zennovik.Core.Domain.Entities.General.Interfaces;

namespace Zennovik.Core.Domain.Entities.General
{
    /// <summary>
    /// AppSetting class
    /// </summary>
    public class AppSetting : IAppSetting
    {

        /// <summary>
        /// Gets or sets the Key
        /// </summary>
        public string Key { get; set; } = null!;

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public string Value { get; set; } = null!;

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Descriptions { get; set; } = null!;

        /// <summary>
        /// Gets or sets the Type
        /// </summary>
        public string Type { get; set; } = null!;
    }
}
