/*
 * Defines the stored form of a social event detail and the types that carry it between layers.
 * SocialEventDetailCommonBase holds every scalar column, key id and audit field, and the other
 * four classes inherit it. SocialEventDetailCommon adds one interface-typed navigation per key,
 * linked by the key name in its ForeignKey attribute. SocialEventDetailCommonDto repeats those
 * navigation names with short DTO types. The short DTO and the model add nothing to the base.
 * Storage is PostgreSQL-specific, using jsonb text columns, Npgsql geometric types and
 * database-generated Version and SyncId.
 */
using System.Diagnostics;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;

namespace Zennovik.Core.Domain.Entities.EventManagement;

/// <summary>
/// Abstract, so only its four derived forms are created. It extends MainSubCategoryBaseEntity and
/// implements ISocialEventDetail, and it adjusts inherited members through the override and new
/// declarations below.
/// </summary>
public abstract class SocialEventDetailCommonBase : MainSubCategoryBaseEntity
                                        , ISocialEventDetail
{
    #region Base Metadata

    /// <summary>
    /// The getter always returns 90303 and the setter discards its value. An assignment from
    /// mapping or deserialization therefore leaves the key unchanged.
    /// </summary>
    public override int ConsentKey { 
        get { return 90303 ; } 
        set {} 
    }

    #endregion

    /// <summary>
    /// Most keys here are nullable Guids, so a row may leave a relation empty.
    /// SocialEventDetailCommon resolves them by name into navigations.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    /// <summary>
    /// The Merchandise navigation refers to this key through the string MerchandisesId, so both
    /// names must change together.
    /// </summary>
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public string? MerchandiseBarcode { get; set; }
    /// <summary>
    /// ScaleBaseId and UnitQuantity are not nullable. A new instance holds their type defaults
    /// until they are set.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    /// <summary>
    /// The WorkingShift navigation names this key by the exact string WorkingShhiftId, so a rename
    /// must update both places.
    /// </summary>
    public Guid? WorkingShhiftId { get; set; }
    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }
    public bool? IsProcessDates { get; set; }
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }

    /// <summary>
    /// A non-nullable enum, so an unset instance holds the enum's zero value.
    /// </summary>
    public InfographicType Infographic { get; set; }

    public bool? IsObjectScheduler { get; set; }
    public bool? IsRecurring { get; set; }
    /// <summary>
    /// These Npgsql geometric types map to PostgreSQL polygon, point and line-segment columns,
    /// which ties the entity to the PostgreSQL provider.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// Stored as jsonb but exposed as raw text, and this class does no parsing. Callers serialize
    /// the content themselves, and PostgreSQL rejects text that is not valid JSON when it is
    /// written.
    /// </summary>
    [Column(TypeName="jsonb")]
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation in the derived classes, unlike
    /// their companion consent ids, so they remain plain stored values.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// StartDateTime is not nullable, so every row has a start. EndDateTime and the durations below
    /// may be absent.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }

    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    /// <summary>
    /// Like AdministrativeData, this is jsonb held as an unparsed string.
    /// </summary>
    [Column(TypeName="jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    /// These message-routing values are kept as plain columns. Headers is one string, so any
    /// structure inside it is up to whoever writes it.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a plain integer, separate from CurrentStatusId, which points at a status
    /// row. Nothing in this class keeps the two in step.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }

    /// <summary>
    /// A non-nullable enum, which defaults to its zero member when unset.
    /// </summary>
    public Enums.Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Nothing here links IsApproved to ApprovedOn or the approver ids, so each is assigned
    /// independently.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    
    #region Audit Metadata

    /// <summary>
    /// The new modifier hides the inherited Version. Code that holds the object as its base type
    /// reads the base property, not this one. The attribute marks the value as generated by the
    /// database, so it is read back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int Version { get; set; }

    /// <summary>
    /// SyncId hides its base member and is database-generated in the same way as Version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Each of these audit ids is resolved into a user, employee or employer navigation in
    /// SocialEventDetailCommon.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// The persistence form. Each navigation below is typed as an interface and bound to a key on the
/// base by the string in its attribute.
/// </summary>
public class SocialEventDetailCommon : SocialEventDetailCommonBase
                                    , IMainSubCategoryBaseEntity

{
    #region Lookup-Collections

    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
 
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    /// <summary>
    /// The navigation name is singular while its key is MerchandisesId. The attribute string is
    /// what connects the two.
    /// </summary>
    [ForeignKey("MerchandisesId")]
    public IMerchandise? Merchandise { get; set; }

    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }

    /// <summary>
    /// SubWizardConsentId gets a navigation but SubWizardId does not, so SubWizardId stays a stored
    /// value only.
    /// </summary>
    [ForeignKey("SubWizardConsentId")]
    public IConsent? SubWizardConsent { get; set; }

    [ForeignKey("ChoiceLabelId")]
    public IChoice? ChoiceLabel { get; set; }

    /// <summary>
    /// ScaleBaseId is non-nullable, which makes this a required relation even though the navigation
    /// reads null until the row is loaded.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    /// <summary>
    /// Catalogue and ChildCatalogue both resolve to ICatalogue, but through separate keys.
    /// </summary>
    [ForeignKey("ChildCatalogueId")]
    public ICatalogue? ChildCatalogue { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }

    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift? WorkingShift { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}

//---- DTO : Data Transfer Object  ----//

public class SocialEventDetailCommonDto : SocialEventDetailCommonBase
{
    #region Lookup-Collections

    /// <summary>
    /// These names mirror SocialEventDetailCommon with short DTO types. Because the DTO inherits
    /// the base, each summary travels beside its key; for example, Currency sits alongside
    /// CurrencyId.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public CurrencyCommonShortDto? Currency { get; set; }

    public MerchandiseCommonShortDto? Merchandise { get; set; }

    public CatalogueCommonShortDto? Catalogue { get; set; }

    public ConsentCommonShortDto? SubWizardConsent { get; set; }

    public ChoiceCommonShortDto? ChoiceLabel { get; set; }

    /// <summary>
    /// This summary can be null while ScaleBaseId still holds a value, when a DTO is filled without
    /// the related row.
    /// </summary>
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }

    public CatalogueCommonShortDto? ChildCatalogue { get; set; }

    public ServiceHourCommonShortDto? ServiceHour { get; set; }

    public WorkingShiftCommonShortDto? WorkingShift { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Carries only the base's columns, keys and audit fields, with no related-row summaries.
/// </summary>
public class SocialEventDetailCommonShortDto : SocialEventDetailCommonBase
{
}

/// <summary>
/// Adds nothing to the base, so it holds the same members as the short DTO.
/// </summary>
public class SocialEventDetailCommonModel : SocialEventDetailCommonBase
{
}
