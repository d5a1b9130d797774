namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the largest property contract in this group, for a game-format record. Its properties
/// cover currency, merchandise and catalogue references, a sub-wizard and its consent, and a choice
/// label. They also hold outsourced, lead and banked flags, barcode, scale and quantity values,
/// service-hour and shift references, order and attendee counts, and predecessor and successor
/// links. It adds IPrimaryDecisionBox to the base interfaces used by the game contract.
/// </summary>
public interface IGameFormat: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    Guid? CurrencyId                        { get; set; }
    Guid? MerchandisesId                    { get; set; }

    Guid? CatalogueId                       { get; set; }
    Guid? SubWizardConsentId                    { get; set; }
    Guid? SubWizardId                   { get; set; }
    
    Guid? ChoiceLabelId                     { get; set; }

    bool? IsOutsourced                      { get; set; }
    bool? IsLead                            { get; set; }
    bool? IsBanked                          { get; set; }

    string MerchandiseBarcode               { get; set; }
    /// <summary>
    /// ScaleBaseId is the only non-nullable Guid in this contract, so an implementer always carries
    /// some value here while every other reference may be null.
    /// </summary>
    Guid ScaleBaseId                        { get; set; }
    /// <summary>
    /// UnitQuantity and OrderQuantity are non-nullable ints while QTYRatio is a nullable decimal,
    /// so a ratio can be absent but the quantities read as 0 when unset.
    /// </summary>
    int UnitQuantity                        { get; set; }
    Guid? ChildCatalogueId                  { get; set; }
    decimal? QTYRatio                       { get; set; }
    
    Guid? ServiceHourId                     { get; set; }
    Guid? WorkingShhiftId                   { get; set; }
    int OrderQuantity                       { get; set; }
    int MaxAttendees                        { get; set; }
    int MinAttendees                        { get; set; }
    
    Guid? LinkInId                          { get; set; }
    /// <summary>
    /// IsPredecessor and IsSuccessor are separate nullable flags next to LinkInId and LinkOutId,
    /// and the interface does not require them to agree with which link ids are set.
    /// </summary>
    bool? IsPredecessor                     { get; set; }
    bool? IsSuccessor                       { get; set; }
    Guid? LinkOutId                         { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }
    
    Guid? PrivacyPolicyId         { get; set; }
}
