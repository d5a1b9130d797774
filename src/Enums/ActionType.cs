namespace Zennovik.Core.Domain.Enums
{
    /// <summary>
    /// Consent actions that the catalogue records report as their consent key.
    /// </summary>
    public enum ActionType
    {
        OEMDataConsent,
        SICCodeDataConsent,
        SpecificationDataConsent
    }
}
