/*
 * Defines the stored shape of one order detail line and the classes that carry it to and from the
 * API. OrderDetailCommonBase holds every scalar column: keys, quantities and money amounts,
 * PostgreSQL point and segment values, jsonb and timestamp fields, messaging metadata, state and
 * audit keys. OrderDetailCommon adds an interface-typed navigation property for each key, bound to
 * it by a ForeignKey attribute naming that scalar property. OrderDetailCommonDto keeps the same
 * navigation names but holds short DTOs, while OrderDetailCommonShortDto and
 * OrderDetailCommonModel add nothing to the base. No class here computes anything; apart from
 * initial defaults and the fixed ConsentKey, values are held exactly as assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SaleManagement;

#region OrderDetail 
/// <summary>
/// Abstract with a protected constructor, so only the subclasses below are ever created; adding or
/// renaming a property here changes the entity and every API shape at once.
/// </summary>
public abstract class OrderDetailCommonBase : MainSubCategoryBaseEntity, IOrderDetail
{
    /// <summary>
    /// The getter always returns 10506 and the empty setter discards its value, so assigning
    /// ConsentKey on an order detail has no effect; ReturnOrderCommonBase uses the same pattern
    /// with its own constant.
    /// </summary>
    public override int ConsentKey { get => 10506; set { } }

    /// <summary>
    /// Each nullable Guid key is optional; when it is null, the matching navigation on
    /// OrderDetailCommon has no target.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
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
    /// ScaleBaseId is the only non-nullable Guid key in this class, so it holds the default Guid
    /// until set, although its navigation ScaleBase is declared nullable.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    /// <summary>
    /// UnitQuantity is an int while Quantity is a decimal; they are independent properties and
    /// nothing here keeps them in step.
    /// </summary>
    public int UnitQuantity { get; set; } 
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; } 
    public Guid? ServiceHourId { get; set; } 
    /// <summary>
    /// The key keeps the spelling WorkingShhiftId, and the ForeignKey attribute on
    /// OrderDetailCommon.WorkingShift names this exact string, so renaming the property without
    /// updating that attribute breaks the link.
    /// </summary>
    public Guid? WorkingShhiftId { get; set; } 
    /// <summary>
    /// Price and the discount, surcharge, tax and subtotal amounts are stored figures; nothing in
    /// these classes derives PriceSubtotal or the other subtotals from Price and Quantity, so
    /// whoever sets them keeps them consistent.
    /// </summary>
    public decimal Price { get; set; } 
    public decimal DiscountAmount { get; set; }
    public decimal DiscountSubtotal { get; set; }
    public decimal SurchargeAmount { get; set; }
    public decimal SurchargeAmountSubtotal { get; set; }
    public decimal? TaxPercentage { get; set; } 
    public decimal? TaxAmount { get; set; } 
    public decimal Quantity { get; set; } 
    /// <summary>
    /// Both attendee counts start at 0, and no check here keeps MinAttendees at or below
    /// MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; } 
    public int MinAttendees { get; set; }
    public decimal PriceSubtotal { get; set; } 
    public Guid? LinkInId { get; set; }
    /// <summary>
    /// IsPredecessor and IsSuccessor are separate nullable flags, set independently of LinkInId and
    /// LinkOutId.
    /// </summary>
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public Guid? LinkOutId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }  
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }    
    /// <summary>
    /// Route is raw JSON text mapped to a PostgreSQL jsonb column, so the string has to parse as
    /// JSON when saved; the class itself does not check it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// Locations are nullable Npgsql points holding an X and a Y coordinate; null means no position
    /// is recorded.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a line segment value made of two end points, not a single number.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// StartDateTime is initialised to the UTC time at which the object is constructed, not when it
    /// is saved, so set it explicitly when the start differs.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; } = DateTime.UtcNow;
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    /// <summary>
    /// Delay is nullable but starts at TimeSpan.Zero, so a new instance reports no delay rather
    /// than null; null appears only if assigned.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? Delay
    {
        get; set;
    } = TimeSpan.Zero;
    /// <summary>
    /// ExtendedData follows the same jsonb rule as Route.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// The messaging fields are plain values; nothing in this class validates them or acts on them.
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
    /// The state is stored as a plain int, so any integer can be persisted. The default is the
    /// numeric value of StateCode.Started.
    /// </summary>
    public int CurrentState { get; set; } = (int)StateCode.Started;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// IsAccount, IsGoods, IsService and IsProduct are separate nullable flags; nothing here makes
    /// them exclusive, so more than one can be true.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }    
    public Certification Certification { get; set; }
    /// <summary>
    /// IsRequisite defaults to false while IsApproved starts as null, so only IsApproved can tell
    /// an unset value from an explicit false.
    /// </summary>
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; }
    /// <summary>
    /// ApprovedOn and the approver keys are set independently; nothing here ties them to
    /// IsApproved.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are marked as database-generated identities, so the database supplies
    /// their values on insert and an unsaved instance holds 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// The sync flags all start false, and Timestamp takes the UTC construction time in the same
    /// way as StartDateTime.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;  
    
    //IUserBase
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    //IEmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// The created and modified keys for users, employees and employers are optional and
    /// independent, and OrderDetailCommon maps each one to its own navigation.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Sets nothing beyond the property initialisers above.
    /// </summary>
    protected OrderDetailCommonBase() { }
}

/// <summary>
/// Entity form: each navigation is typed as an interface and paired with its scalar key through
/// ForeignKey, whose string has to match a property name exactly, including SubCategoryId.
/// </summary>
public class OrderDetailCommon : OrderDetailCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType : ISubCategory
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategory : ISubCategory
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }


    /// <summary>
    /// Currency : ICurrency
    /// </summary>
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    /// <summary>
    /// Merchandise : IMerchandise
    /// </summary>
    [ForeignKey("MerchandisesId")]
    public IMerchandise? Merchandise { get; set; }

    /// <summary>
    /// Catalogue : ICatalogue
    /// </summary>
    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }

    /// <summary>
    /// SubWizardConsent : IConsent
    /// </summary>
    [ForeignKey("SubWizardConsentId")]
    public IConsent? SubWizardConsent { get; set; }

    /// <summary>
    /// ChoiceLabel : IChoice
    /// </summary>
    [ForeignKey("ChoiceLabelId")]
    public IChoice? ChoiceLabel { get; set; }   

    /// <summary>
    /// ScaleBase : IScaleBase
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    /// <summary>
    /// ChildCatalogue : ICatalogue
    /// </summary>
    [ForeignKey("ChildCatalogueId")]
    public ICatalogue? ChildCatalogue { get; set; }

    /// <summary>
    /// ServiceHour : IServiceHour
    /// </summary>
    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }

    /// <summary>
    /// WorkingShift : IWorkingShift
    /// </summary>
    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift? WorkingShift { get; set; }


    /// <summary>
    /// LinkIn : ILinkingKey
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }

    /// <summary>
    /// LinkOut : ILinkingKey
    /// </summary>
    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }


    /// <summary>
    /// PrivacyPolicy : IPrivacyPolicy
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent : IConsent
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    /// TransactionConsent : IConsent
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    /// ObjectConsent : IConsent
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    #region Status and StateMachine 
    #region StateMachine navigation properties:   
    /// <summary>
    /// Action : IAction
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    /// Event : IEvent
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Activity : IActivity
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Contract : IContract
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    #endregion StateMachine navigation properties   

    #region DOMAIN NAVIGATION PROPERTIES:

    /// <summary>
    /// CurrentStatus : IStatus
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// CurrentCommStatus : ICommStatus
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// ApprovedByEmployee : Employee
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// ApprovedByEmployer : Employer
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; } 
    #endregion DOMAIN NAVIGATION PROPERTIES
    #endregion Status and StateMachine 

    //IUserBase
    /// <summary>
    /// CreatedByUser: IUser
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// ModifiedByUser: IUser
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    //IEmployeeBase
    /// <summary>
    /// CreatedByEmployee: IEmployee
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// CreatedByEmployer: IEmployer
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// ModifiedByEmployee: IEmployee
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// ModifiedByEmployer: IEmployer
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}


/// <summary>
/// OrderDetailCommonDto for API.
/// </summary>
public class OrderDetailCommonDto : OrderDetailCommonBase
{
    /// <summary>
    /// Inherits the base directly, not OrderDetailCommon, so it has no ForeignKey attributes; its
    /// navigation names match the entity's but hold short DTO classes, so the entity's
    /// interface-typed values cannot be assigned across without conversion.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public CurrencyCommonShortDto? Currency { get; set; }
    public MerchandiseCommonShortDto? Merchandise { get; set; }
    public CatalogueCommonShortDto? Catalogue { get; set; }
    public ConsentCommonShortDto? SubWizardConsent { get; set; }
    public ChoiceCommonShortDto? ChoiceLabel { get; set; }
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
    public CatalogueCommonShortDto? ChildCatalogue { get; set; }
    public ServiceHourCommonShortDto? ServiceHour { get; set; }
    public WorkingShiftCommonShortDto? WorkingShift { get; set; }

    /// <summary>
    /// LinkIn : ILinkingKey
    /// </summary>
    public LinkingKeyCommonShortDto? LinkIn { get; set; }

    /// <summary>
    /// LinkOut : ILinkingKey
    /// </summary>
    public LinkingKeyCommonShortDto? LinkOut { get; set; }


    /// <summary>
    /// PrivacyPolicy : IPrivacyPolicy
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent : IConsent
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary>
    /// TransactionConsent : IConsent
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// ObjectConsent : IConsent
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    #region Status and StateMachine 
    #region StateMachine navigation properties:   
    /// <summary>
    /// Action : IAction
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Event : IEvent
    /// </summary>
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Activity : IActivity
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Contract : IContract
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }
    #endregion StateMachine navigation properties   

    #region DOMAIN NAVIGATION PROPERTIES:

    /// <summary>
    /// CurrentStatus : IStatus
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// CurrentCommStatus : ICommStatus
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// ApprovedByEmployee : Employee
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// ApprovedByEmployer : Employer
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; } 
    #endregion DOMAIN NAVIGATION PROPERTIES
    #endregion Status and StateMachine 

    //IUserBase
    /// <summary>
    /// CreatedByUser: IUser
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// ModifiedByUser: IUser
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    //IEmployeeBase
    /// <summary>
    /// CreatedByEmployee: IEmployee
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// CreatedByEmployer: IEmployer
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// ModifiedByEmployee: IEmployee
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// ModifiedByEmployer: IEmployer
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
} 

/// <summary>
/// OrderDetailCommonShortDto for API.
/// </summary>
public class OrderDetailCommonShortDto : OrderDetailCommonBase
{
   
}

/// <summary>
/// OrderDetailCommonModel for API.
/// </summary>
public class OrderDetailCommonModel : OrderDetailCommonBase
{
   
}
#endregion OrderDetail 
