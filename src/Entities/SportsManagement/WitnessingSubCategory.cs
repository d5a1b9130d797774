namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Consent keys of the sport subcategory records. Neither has a twin with a literal key, so they
    /// take 0 and 1.
    /// </summary>
    public enum WitnessingSubCategory
    {
        SportsGear,
        SportsMatch
    }
}
