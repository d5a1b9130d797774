namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Unit definition; NameLingoKey is a string here, while other contracts use int for their
    /// lingo keys.
    /// </summary>
    public interface IScaleBase
    {
        Guid ScaleBaseId { get; set; }
        string Name { get; set; }
        string Symbol { get; set; }
        string UnitSystem { get; set; }
        string Description { get; set; }
        /// <summary>
        /// This is a foriegn key to lingo
        /// </summary>
        string? NameLingoKey { get; set; }
        string? Title { get; set; }
        /// <summary>
        /// This is a foriegn key to lingo
        /// </summary>
        string? TitleLingoKey { get; set; }
    }
}
