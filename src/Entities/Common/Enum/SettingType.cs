namespace Zennovik.Core.Domain.Entities.Common.Enum
{
    /// <summary>
    /// Represents the different types of settings that can be applied to an application.
    /// </summary>
    public enum SettingType
    {
        /// <summary>
        /// None is 0 and is the default setting type.
        /// </summary>
        None,
        PopulateFromSingleProperty
    }
}
