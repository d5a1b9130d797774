/*
 * Describes one detail line of a social event template and its related records. An abstract base
 * holds every scalar column and a fixed ConsentKey. Its columns include optional foreign keys,
 * PostgreSQL-specific jsonb text and Npgsql geometric values, plus scheduling, message routing,
 * approval, sync and audit fields. The entity subclass binds interface-typed navigations to those
 * keys through ForeignKey attributes, and the Dto subclass retypes the same navigation names as
 * short DTOs. The ShortDto and Model subclasses add nothing, so all four shapes share the same key
 * values.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.EventManagement;

/// <summary>
/// This class is abstract, so it is created only through subclasses such as the four below. The
/// subclasses supply the navigation shape on top of these shared columns.
/// </summary>
public abstract class SocialEventTemplateDetailCommonBase : MainSubCategoryBaseEntity , ISocialEventTemplateDetail
{

    /// <summary>
    /// Overrides the inherited ConsentKey with a fixed value that no instance can change.
    /// </summary>
    public override int ConsentKey
    {
        // Returns the same constant for every detail row, whatever was assigned before.
        get => 90301;
        // The setter accepts a write but discards the value. Mapping code or deserializers that
        // assign ConsentKey raise no error, and a later read still returns the constant.
        set { }
    }

    /// <summary>
    /// Most link keys below are nullable Guids, so a detail row can exist without that related
    /// record. The matching navigations are declared in the entity subclass.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }


    public Guid? CurrencyId { get; set; }


    /// <summary>
    /// The entity's Merchandise navigation binds to this key by the exact string MerchandisesId, so
    /// the property and the attribute must change together.
    /// </summary>
    public Guid? MerchandisesId { get; set; }


    public Guid? CatalogueId { get; set; }


    public Guid? SubWizardConsentId { get; set; }


    public Guid? SubWizardId { get; set; }


    public Guid? ChoiceLabelId { get; set; }

    public string? MerchandiseBarcode { get; set; }


    /// <summary>
    /// Unlike the other link keys, ScaleBaseId is not nullable, so every detail row stores a scale
    /// base key.
    /// </summary>
    public Guid ScaleBaseId { get; set; }


    public int UnitQuantity { get; set; }


    public Guid? ChildCatalogueId { get; set; }


    public decimal? QTYRatio { get; set; }


    public Guid? ServiceHourId { get; set; }


    /// <summary>
    /// The entity's WorkingShift navigation names this key by the string WorkingShhiftId. The
    /// property and the attribute must keep identical spelling, or the relationship no longer maps.
    /// </summary>
    public Guid? WorkingShhiftId { get; set; }

    public bool? IsMultitask { get; set; }


    public bool? IsRemoteTask { get; set; }


    public bool? IsProcessDates { get; set; }


    public bool? IsPredecessor { get; set; }


    public bool? IsSuccessor { get; set; }


    public string? ImagePath { get; set; }


    public string? Icon { get; set; }


    public InfographicType Infographic { get; set; }


    public bool? IsObjectScheduler { get; set; }


    public bool? IsRecurring { get; set; }

    #region Geo Spatial



    /// <summary>
    /// The Npgsql geometric types map to PostgreSQL polygon, point and line segment columns, which
    /// ties this class to that provider.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }

    public decimal? GeoLocalRadius { get; set; }


    public NpgsqlPoint? CenterPoint { get; set; }


    public NpgsqlLSeg? MaxDistance { get; set; }

    #endregion


    /// <summary>
    /// Stored in a PostgreSQL jsonb column but held here as a raw string, so this code does no JSON
    /// parsing before a save. The database rejects text that is not valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? AdministrativeData { get; set; }


    public Guid? PrivacyPolicyId { get; set; }



    public Guid? ProposerConsentId { get; set; }


    public Guid? ProposerId { get; set; }



    public Guid? TransactionConsentId { get; set; }


    public Guid? TransactionId { get; set; }



    public Guid? ObjectConsentId { get; set; }


    public Guid? ObjectId { get; set; }

    #region Scheduling Details

    /// <summary>
    /// StartDateTime is the only non-nullable value in this region. The end time, duration, time
    /// zone and slot and shift counts are all optional.
    /// </summary>
    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }

    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }

    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }


    public string? HLCTimeZone { get; set; }


    public int? NumberOfSlots { get; set; }


    public int? NumberOfShifts { get; set; }

    #endregion


    [DataType("timestamptz")] public TimeSpan? Delay { get; set; }


    /// <summary>
    /// A second free-form jsonb column, handled as a raw string in the same way as
    /// AdministrativeData.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }

    #region Transit Details



    /// <summary>
    /// The message routing values are plain columns. Headers is an ordinary string rather than
    /// jsonb, so any structure inside it is left to the code that writes and reads it.
    /// </summary>
    public string? ExchangeName { get; set; }



    public string? RoutingKey { get; set; }



    public string? Headers { get; set; }



    public string? MessageType { get; set; }




    public int? Priority { get; set; }



    public string? ReplyToQueue { get; set; }




    public bool? IsPersisted { get; set; }



    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }




    public int? AccountingKey { get; set; }
    #endregion



    public Guid? ParentCorrelationId { get; set; }



    public Guid? CorrelationId { get; set; }


    public Guid? TrackingNumber { get; set; }


    public Guid? ActionId { get; set; }


    public Guid? EventId { get; set; }


    public Guid? ActivityId { get; set; }


    public Guid? ContractId { get; set; }


    /// <summary>
    /// CurrentState is a plain int with no navigation, unlike CurrentStatusId and
    /// CurrentCommStatusId, which resolve to related records in the entity form.
    /// </summary>
    public int CurrentState { get; set; }


    public Guid? CurrentStatusId { get; set; }


    public Guid? CurrentCommStatusId { get; set; }


    public bool? IsAccount { get; set; }


    public bool? IsGoods { get; set; }


    public bool? IsService { get; set; }


    public bool? IsProduct { get; set; }


    /// <summary>
    /// Certification and Infographic are non-nullable enum-typed columns, so each row holds one of
    /// their values even when none was set in code.
    /// </summary>
    public Certification Certification { get; set; }


    public bool? IsRequisite { get; set; }


    public bool? IsApproved { get; set; }


    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }


    public Guid? ApprovedByEmployeeId { get; set; }


    public Guid? ApprovedByEmployerId { get; set; }


    /// <summary>
    /// Marked as generated by the database on insert. A row saved with the default value gets its
    /// Version from the database rather than from code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }


    /// <summary>
    /// SyncId is generated the same way as Version, giving each inserted row a second number
    /// assigned by the database.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }


    /// <summary>
    /// The broadcast, download and delta-serve flags are non-nullable bools, so each row holds a
    /// definite true or false for them.
    /// </summary>
    public bool IsBroadcast { get; set; }


    /// <summary>
    /// Timestamp is a plain DateTime without the timestamptz annotation carried by the other date
    /// fields.
    /// </summary>
    public DateTime Timestamp { get; set; }


    public bool IsDownload { get; set; }


    public bool IsDeltaServe { get; set; }

    #region Audit Details



    /// <summary>
    /// These audit keys pair with the six audit navigations in the entity subclass. All are
    /// optional, so a row can record creation or change by a user, an employee, an employer, or any
    /// mix of them.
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
/// In this entity form, each navigation is declared with new and tied by ForeignKey to a key
/// column. WorkingShift and Merchandise show that a navigation's name need not match its key's
/// name, because only the attribute string links them.
/// </summary>
public class SocialEventTemplateDetailCommon : SocialEventTemplateDetailCommonBase, IMainSubCategoryBaseEntity
{

    [ForeignKey("SubcategoryTypeId")]
    public new Zennovik.Core.Domain.ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public new Zennovik.Core.Domain.ISubCategory? SubCategory { get; set; }


    [ForeignKey("CurrencyId")]
    public new ICurrency? Currency { get; set; }


    [ForeignKey("MerchandisesId")]
    public new IMerchandise? Merchandise { get; set; }


    /// <summary>
    /// Catalogue and ChildCatalogue both target ICatalogue. Their distinct ForeignKey names keep
    /// the two relationships apart.
    /// </summary>
    [ForeignKey("CatalogueId")]
    public new ICatalogue? Catalogue { get; set; }


    /// <summary>
    /// SubWizardConsent and the proposer, transaction and object consents all target IConsent, and
    /// each is resolved from its own key column.
    /// </summary>
    [ForeignKey("SubWizardConsentId")]
    public new IConsent? SubWizardConsent { get; set; }


    [ForeignKey("ChoiceLabelId")]
    public new IChoice? ChoiceLabel { get; set; }


    /// <summary>
    /// The ScaleBase navigation is nullable while its ScaleBaseId key is not. The navigation stays
    /// empty until loaded, even though the key always holds a value.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public new IScaleBase? ScaleBase { get; set; }


    [ForeignKey("ChildCatalogueId")]
    public new ICatalogue? ChildCatalogue { get; set; }


    [ForeignKey("ServiceHourId")]
    public new IServiceHour? ServiceHour { get; set; }


    [ForeignKey("WorkingShhiftId")]
    public new IWorkingShift? WorkingShift { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public new IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public new IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public new IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public new IConsent? ObjectConsent { get; set; }


    [ForeignKey("ActionId")]
    public new IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public new IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public new IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public new IContract? Contract { get; set; }


    [ForeignKey("CurrentStatusId")]
    public new IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public new ICommStatus? CurrentCommStatus { get; set; }


    [ForeignKey("ApprovedByEmployeeId")]
    public new IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public new IEmployer? ApprovedByEmployer { get; set; }


    [ForeignKey("CreatedByUserId")]
    public new IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public new IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public new IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public new IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public new IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public new IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// In this transfer form, each related record is typed as its short DTO under the same navigation
/// name. The inherited keys travel alongside the nested summaries, so both describe the same links.
/// </summary>
public class SocialEventTemplateDetailCommonDto : SocialEventTemplateDetailCommonBase
{
    /// <summary>
    /// Both subcategory navigations share SubCategoryCommonShortDto, as they share ISubCategory on
    /// the entity side.
    /// </summary>
    public new SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public new SubCategoryCommonShortDto? SubCategory { get; set; }


    public new CurrencyCommonShortDto? Currency { get; set; }

    public new MerchandiseCommonShortDto? Merchandise { get; set; }

    public new CatalogueCommonShortDto? Catalogue { get; set; }

    public new ConsentCommonShortDto? SubWizardConsent { get; set; }

    public new ChoiceCommonShortDto? ChoiceLabel { get; set; }

    public new ScaleBaseCommonShortDto? ScaleBase { get; set; }

    public new CatalogueCommonShortDto? ChildCatalogue { get; set; }

    /// <summary>
    /// The service hour and working shift summaries reuse the navigation names from the entity
    /// form, not the spelling of their key columns.
    /// </summary>
    public new ServiceHourCommonShortDto? ServiceHour { get; set; }

    public new WorkingShiftCommonShortDto? WorkingShift { get; set; }


    public new PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }


    public new ConsentCommonShortDto? ProposerConsent { get; set; }

    public new ConsentCommonShortDto? TransactionConsent { get; set; }

    public new ConsentCommonShortDto? ObjectConsent { get; set; }


    public new ActionCommonShortDto? Action { get; set; }

    public new EventCommonShortDto? Event { get; set; }

    public new ActivityCommonShortDto? Activity { get; set; }
    public new ContractCommonShortDto? Contract { get; set; }

    public new StatusCommonShortDto? CurrentStatus { get; set; }

    public new CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public new EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public new EmployerCommonShortDto? ApprovedByEmployer { get; set; }



    public new UserCommonShortDto? CreatedByUser { get; set; }

    public new UserCommonShortDto? ModifiedByUser { get; set; }

    public new EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public new EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public new EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public new EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// This type adds nothing to the base, so it carries only the scalar columns and keys, with no
/// nested related records.
/// </summary>
public class SocialEventTemplateDetailCommonShortDto : SocialEventTemplateDetailCommonBase;

/// <summary>
/// This type is also empty and has the same inherited shape as the short DTO, so only the type
/// itself tells them apart.
/// </summary>
public class SocialEventTemplateDetailCommonModel : SocialEventTemplateDetailCommonBase;
