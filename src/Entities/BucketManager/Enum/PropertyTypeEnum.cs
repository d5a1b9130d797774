namespace Zennovik.Core.Domain.Entities.BucketManager.Enum
{
    /// <summary>
    /// Represents an enumeration of different property types and groups.
    /// </summary>
    public enum PropertyTypeEnum
    {
        /// <summary>Physical property types</summary>
        Physical = 1,

        /// <summary>Functional property types</summary>
        Functional = 2,

        /// <summary>Structural property types</summary>
        Structural = 3,

        /// <summary>Temporal property types</summary>
        Temporal = 4,

        /// <summary>Environmental property types</summary>
        Environmental = 5,

        /// <summary>Behavioral property types</summary>
        Behavioral = 6,

        /// <summary>Quantitative property types</summary>
        Quantitative = 7,

        /// <summary>Qualitative property types</summary>
        Qualitative = 8,

        /// <summary>Categorical property types</summary>
        Categorical = 9,

        /// <summary>Financial property types</summary>
        Financial = 10,


        /// <summary>
        /// Spatial property types
        /// </summary>
        Spatial = 11
    }
}
