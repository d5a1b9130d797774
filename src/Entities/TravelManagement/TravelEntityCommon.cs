/*
 * Defines the persistence, transfer and model shapes for two record kinds, travels and travel
 * details, mapped to PostgreSQL through jsonb columns and Npgsql geometric types. Scalar fields
 * and key ids live in shared base types, so every shape of the same record carries the same
 * columns. TravelCommon and TravelDetailCommon add navigation properties, each tied to a key
 * property by a ForeignKey name string. The Dto classes repeat those navigations under the same
 * names as short DTOs, while the ShortDto and Model classes add nothing to their base. The only
 * behaviour in the file is the fixed ConsentKey.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TicketManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Entities.TravelManagement;

#region TravelEntityCommon
  #region TravelEntity
    #region TravelEntityCommon
    /// <summary>
    /// Entity form of a travel record: it adds only navigation properties, typed as interfaces, on
    /// top of the scalar and key members inherited from TravelCommonBase.
    /// </summary>
    public class TravelCommon : TravelCommonBase, IMainSubCategoryBaseEntity

  {
    #region Foreign Keys
    /// <summary>
    /// Each ForeignKey string names the scalar property that holds the key for the navigation below
    /// it; the string is not checked at compile time, so renaming a key property requires updating
    /// the matching string by hand.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    /// <summary>
    /// StartingAddress and DestinationAddress point at the same address type and are told apart
    /// only by their key names, so swapping the two strings would silently swap the two ends of the
    /// trip.
    /// </summary>
    [ForeignKey("StartingAddressId")]
    public IAddress? StartingAddress { get; set; }

    [ForeignKey("DestinationAddressId")]
    public IAddress? DestinationAddress { get; set; }

    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    [ForeignKey("SellerId")]
    public ISeller? Seller { get; set; }

    /// <summary>
    /// Four navigations share the consent type (passenger, proposer, transaction and object), each
    /// through its own key, so one travel can link up to four separate consent records.
    /// </summary>
    [ForeignKey("PassengerConsentId")]
    public IConsent? PassengerConsent { get; set; }

    [ForeignKey("InvoiceId")]
    public IInvoice? Invoice { get; set; }

    /// <summary>
    /// Invoice and PurchaseInvoice both resolve to the invoice type, kept apart only by InvoiceId
    /// and PurchaseInvoiceId.
    /// </summary>
    [ForeignKey("PurchaseInvoiceId")]
    public IInvoice? PurchaseInvoice { get; set; }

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

    /// <summary>
    /// The approval and the created/modified navigations record both an employee and an employer
    /// side for each action, so up to two people can be linked per action besides the user
    /// references.
    /// </summary>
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

    #endregion Foreign Keys
  }
      #endregion TravelEntityCommon

    #region TravelCommonDto
    /// <summary>
    /// Transfer form of a travel: it has one short-DTO property for each navigation of
    /// TravelCommon, with the same name. Nested objects therefore go one level deep and carry the
    /// short form of each related record, not its full entity.
    /// </summary>
    public class TravelCommonDto : TravelCommonBase
  {
    /* Tables Dependencies */
    // SubcategoryType is a SubCategory
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    // SubCategory is a SubCategory
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    // Currency is a Currency
    public CurrencyCommonShortDto? Currency { get; set; }

    // StartingAddress is a Address
    public AddressCommonShortDto? StartingAddress { get; set; }

    // DestinationAddress is a Address
    public AddressCommonShortDto? DestinationAddress { get; set; }

    // ScaleBase is a ScaleBase
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }

    // Seller is a Seller
    public SellerCommonShortDto? Seller { get; set; }

    // PassengerConsent is a Consent
    public ConsentCommonShortDto? PassengerConsent { get; set; }

    // Invoice is a Invoice
    public InvoiceCommonShortDto? Invoice { get; set; }

    // PurchaseInvoice is a Invoice
    public InvoiceCommonShortDto? PurchaseInvoice { get; set; }

    // PrivacyPolicy is a PrivacyPolicy
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    // ProposerConsent is a Consent
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    // TransactionConsent is a Consent
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    // ObjectConsent is a Consent
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    // Action is a Action
    public ActionCommonShortDto? Action { get; set; }

    // Event is a Event
    public EventCommonShortDto? Event { get; set; }

    // Activity is a Activity
    public ActivityCommonShortDto? Activity { get; set; }

    // Contract is a Contract
    public ContractCommonShortDto? Contract { get; set; }

    // CurrentStatus is a Status
    public StatusCommonShortDto? CurrentStatus { get; set; }

    // CurrentCommStatus is a CommStatus
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // ApprovedByEmployee is a Employee
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    // ApprovedByEmployer is a Employer
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // CreatedByUser is a User
    public UserCommonShortDto? CreatedByUser { get; set; }

    // ModifiedByUser is a User
    public UserCommonShortDto? ModifiedByUser { get; set; }

    // CreatedByEmployee is a Employee
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    // CreatedByEmployer is a Employer
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    // ModifiedByEmployee is a Employee
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    // ModifiedByEmployer is a Employer
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
  }
      #endregion TravelCommonDto

    #region TravelCommonShortDto
    /// <summary>
    /// Carries only the members of TravelCommonBase and no nested related objects, which suits it
    /// for places where a travel is referenced rather than shown in full.
    /// </summary>
    public class TravelCommonShortDto : TravelCommonBase
  {

  }
      #endregion TravelCommonShortDto

    #region TravelCommonModel
    /// <summary>
    /// Adds nothing to TravelCommonBase; it exists as a separate model type with exactly the base
    /// members.
    /// </summary>
    public class TravelCommonModel : TravelCommonBase
  {

  }
      #endregion TravelCommonModel
    #endregion TravelEntityCommon
#endregion TravelEntity

#region TravelDetailEntity
  #region TravelDetailEntityCommon
  /// <summary>
  /// Shared base for every travel detail shape: it declares all scalar columns, key ids and
  /// tracking fields, so the entity, DTO, short DTO and model differ only in the navigations they
  /// add.
  /// </summary>
  public abstract class TravelDetailCommonBase : MainSubCategoryBaseEntity, ITravelDetail, IScaleUnit, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath
  {
    #region Properties
    /// <summary>
    /// The getter always returns the same constant and the setter discards what it is given, so
    /// every travel detail subclass reports this key whatever a mapper or deserializer tries to
    /// write into it.
    /// </summary>
    public override int ConsentKey { get => 40401; set { } }

    /// <summary>
    /// Keys declared as nullable Guid are optional links; a null value means the detail has no
    /// related record of that kind.
    /// </summary>
    public Nullable<Guid> SubcategoryTypeId { get; set; }
    public Nullable<Guid> ZoneId { get; set; }
    public Nullable<Guid> BusinessDiaryBookingId { get; set; } // ITravelDetail
    public Nullable<Guid> ClassLevelId { get; set; } // ITravelDetail
    public Nullable<Guid> TransportId { get; set; } // ITravelDetail
    public Nullable<Guid> TicketId { get; set; } // ITravelDetail
    public Nullable<Guid> CurrencyId { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// Unlike most keys here, ScaleBaseId is a non-nullable Guid, so by EF Core convention the
    /// ScaleBase relationship is required and every detail must reference a scale base.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int ScaleUnit { get; set; } // ITravelDetail
    public Nullable<int> UnitValue { get; set; } // ITravelDetail
    public Nullable<bool> IsBanked { get; set; }
    public Nullable<bool> IsInsurance { get; set; }
    public Nullable<bool> IsTicket { get; set; }
    /// <summary>
    /// Money fields use decimal, which keeps base-ten amounts exact; the non-nullable ones read as
    /// zero when never set, while TaxPercentage and TaxAmount can stay null.
    /// </summary>
    public decimal MinDefaultCharges { get; set; }
    /// <summary>
    /// NpgsqlLSeg is a line segment with two end points, not a single length, so TravelDistance,
    /// MaxDistance and Distance each store a pair of coordinates.
    /// </summary>
    public Nullable<NpgsqlTypes.NpgsqlLSeg> TravelDistance { get; set; } // ITravelDetail
    public Nullable<bool> IsTransitHub { get; set; } // ITravelDetail
    public Nullable<bool> IsLocationTracking { get; set; } // ITravelDetail
    public decimal Price { get; set; } // ITravelDetail
    public Nullable<bool> IsTicketSoled { get; set; } // ITravelDetail
    public decimal DiscountAmount { get; set; } // ITravelDetail
    public decimal DiscountSubtotal { get; set; } // ITravelDetail
    /// <summary>
    /// No code in these classes derives TaxAmount, DiscountSubtotal or AmountSubtotal from Price;
    /// each is set independently, and callers must keep them consistent.
    /// </summary>
    public Nullable<decimal> TaxPercentage { get; set; } // ITravelDetail
    public Nullable<decimal> TaxAmount { get; set; } // ITravelDetail
    public Nullable<bool> IsAllowedLuggage { get; set; } // ITravelDetail
    public Nullable<bool> IsBookedLuggage { get; set; } // ITravelDetail
    /// <summary>
    /// Nothing in this class makes MinAttendees no greater than MaxAttendees; both default to zero.
    /// </summary>
    public int MaxAttendees { get; set; } // ITravelDetail
    public int MinAttendees { get; set; } // ITravelDetail
    public decimal FuelSurcharge { get; set; } // ITravelDetail
    public decimal AmountSubtotal { get; set; } // ITravelDetail
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Infographic and Certification are non-nullable enums, so an unset value reads as the enum's
    /// zero member rather than as missing.
    /// </summary>
    public InfographicType Infographic { get; set; } // ITravelDetail    
    /// <summary>
    /// ArialPlan2D holds a closed outline as a polygon, while CenterPoint together with
    /// GeoLocalRadius describes a circular area; the two descriptions are separate, and nothing
    /// here keeps them in step.
    /// </summary>
    public Nullable<NpgsqlTypes.NpgsqlPolygon> ArialPlan2D { get; set; } // ITravelDetail
    public Nullable<decimal> GeoLocalRadius { get; set; } // ITravelDetail
    public Nullable<NpgsqlTypes.NpgsqlPoint> CenterPoint { get; set; } // ITravelDetail
    public Nullable<NpgsqlTypes.NpgsqlLSeg> MaxDistance { get; set; } // ITravelDetail
    /// <summary>
    /// Marked with the jsonb column type, this property holds raw JSON text as a string; no parsing
    /// or validation happens in the entity, so malformed JSON is only caught by the database on
    /// save.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? AdministrativeData { get; set; } // ITravelDetail
    public Nullable<bool> IsOutsourced { get; set; }
    public Nullable<Guid> PrivacyPolicyId { get; set; }
    /// <summary>
    /// The consent fields come in pairs, a consent id plus the id of the proposer, transaction or
    /// object it covers; only the consent ids have navigations in TravelDetailCommon.
    /// </summary>
    public Nullable<Guid> ProposerConsentId { get; set; } // IProposerConsentPath
    public Nullable<Guid> ProposerId { get; set; } // IProposerConsentPath
    public Nullable<Guid> TransactionConsentId { get; set; } // ITransactionConsentPath
    public Nullable<Guid> TransactionId { get; set; } // ITransactionConsentPath
    public Nullable<Guid> ObjectConsentId { get; set; } // IObjectConsentPath
    public Nullable<Guid> ObjectId { get; set; } // IObjectConsentPath
    [Column(TypeName = "jsonb")] public string? Route { get; set; } // IFlexDataRoute
    public Nullable<NpgsqlTypes.NpgsqlPoint> StartLocation { get; set; } // ITravelDetail
    public Nullable<NpgsqlTypes.NpgsqlPoint> CurrentLocation { get; set; } // ITravelDetail
    public Nullable<NpgsqlTypes.NpgsqlPoint> EndLocation { get; set; } // ITravelDetail
    public Nullable<NpgsqlTypes.NpgsqlLSeg> Distance { get; set; } // ITravelDetail
    public Nullable<Guid> GeoLocationId { get; set; } // ITravelDetail
    /// <summary>
    /// StartDateTime is required while EndDateTime is optional, so an open-ended travel detail has
    /// a start but a null end.
    /// </summary>
    [DataType("timestamptz")] public DateTime StartDateTime { get; set; } // ITravelDetail
    [DataType("timestamptz")] public Nullable<DateTime> EndDateTime { get; set; } // ITravelDetail
    /// <summary>
    /// TimeDuration and Delay are stored on their own; nothing here computes TimeDuration from the
    /// start and end times.
    /// </summary>
    [DataType("timestamptz")] public Nullable<TimeSpan> TimeDuration { get; set; } // ITravelDetail    
    public string? HLCTimeZone { get; set; } // ITravelDetail
    public Nullable<int> NumberOfSlots { get; set; } // ITravelDetail
    public Nullable<int> NumberOfShifts { get; set; } // ITravelDetail
    [DataType("timestamptz")] public Nullable<TimeSpan> Delay { get; set; } // ITravelDetail
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; } // ITravelDetail
    /// <summary>
    /// These routing fields are plain strings and nullable values; Headers is a single string, so
    /// any structure inside it is up to the code that writes and reads it.
    /// </summary>
    public string? ExchangeName { get; set; } // ITransitRoute
    public string? RoutingKey { get; set; } // ITransitRoute
    public string? Headers { get; set; } // ITransitRoute
    public string? MessageType { get; set; } // ITransitRoute
    public Nullable<int> Priority { get; set; } // ITransitRoute
    public string? ReplyToQueue { get; set; } // ITransitRoute
    public Nullable<bool> IsPersisted { get; set; } // ITransitRoute
    [DataType("timestamptz")] public Nullable<DateTime> ExpirationTime { get; set; } // ITransitRoute
    /// <summary>
    /// The correlation, parent correlation and tracking ids tie this detail to other records; like
    /// the action, event, activity and contract ids, they are optional.
    /// </summary>
    public Nullable<int> AccountingKey { get; set; } // IBaseTracker
    public Nullable<Guid> ParentCorrelationId { get; set; } // IBaseTracker
    public Nullable<Guid> CorrelationId { get; set; } // IBaseTracker
    public Nullable<Guid> TrackingNumber { get; set; } // IBaseTracker
    public Nullable<Guid> ActionId { get; set; } // IBaseTracker
    public Nullable<Guid> EventId { get; set; } // IBaseTracker
    public Nullable<Guid> ActivityId { get; set; } // IBaseTracker
    public Nullable<Guid> ContractId { get; set; } // IBaseTracker
    /// <summary>
    /// CurrentState is a plain int kept beside the CurrentStatusId and CurrentCommStatusId links;
    /// nothing in this class ties the number to either status record.
    /// </summary>
    public int CurrentState { get; set; }
    public Nullable<Guid> CurrentStatusId { get; set; } // ITransactionStatus    
    public Nullable<Guid> CurrentCommStatusId { get; set; } // ITransactionStatus    
    public Certification Certification { get; set; }
    public Nullable<bool> IsRequisite { get; set; }
    public Nullable<bool> IsApproved { get; set; } // IApprobationBase
    [DataType("timestamptz")] public Nullable<DateTime> ApprovedOn { get; set; } // IApprobationBase    
    public Nullable<Guid> ApprovedByEmployeeId { get; set; } // IApprobationBase    
    public Nullable<Guid> ApprovedByEmployerId { get; set; } // IApprobationBase
    /// <summary>
    /// DatabaseGeneratedOption.Identity tells the mapping that the database produces Version and
    /// SyncId when a row is inserted, rather than the application assigning them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is an ordinary DateTime with no generation attribute, so it holds whatever the
    /// application assigns, or the default DateTime if it is never set.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// The audit ids record who created and last modified the row, on the user side and on the
    /// employee and employer sides.
    /// </summary>
    public Nullable<Guid> CreatedByUserId { get; set; } // IUserBase
    public Nullable<Guid> ModifiedByUserId { get; set; } // IUserBase
    public Nullable<Guid> CreatedByEmployeeId { get; set; } // IEmployeeBase
    public Nullable<Guid> CreatedByEmployerId { get; set; } // IEmployeeBase
    public Nullable<Guid> ModifiedByEmployeeId { get; set; } // IEmployeeBase
    public Nullable<Guid> ModifiedByEmployerId { get; set; } // IEmployeeBase
    #endregion Properties
  } // END TravelDetailCommonBase
    #endregion TravelDetailEntityCommon

  #region TravelDetailCommon
  /// <summary>
  /// Entity form of a travel detail: it adds the navigation properties to TravelDetailCommonBase
  /// and also implements IMainSubCategoryBaseEntity, which the DTO and model shapes do not.
  /// </summary>
  public class TravelDetailCommon : TravelDetailCommonBase, IMainSubCategoryBaseEntity
  {
    #region Constructors and Destructors
    /// <summary>
    /// An explicit parameterless constructor that calls the base, so the type can be created
    /// without arguments, for example when it is materialized from a query.
    /// </summary>
    public TravelDetailCommon() : base() {}
    #endregion Constructors and Destructors

    #region Foreign Keys
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// Zone, BusinessDiaryBooking, ClassLevel, Transport and Ticket appear only on the detail,
    /// while the address, seller, passenger consent and invoice links appear only on TravelCommon.
    /// </summary>
    [ForeignKey("ZoneId")]
    public IZone? Zone { get; set; }

    [ForeignKey("BusinessDiaryBookingId")]
    public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

    [ForeignKey("ClassLevelId")]
    public IClassLevel? ClassLevel { get; set; }

    [ForeignKey("TransportId")]
    public ITransport? Transport { get; set; }

    [ForeignKey("TicketId")]
    public ITicket? Ticket { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    /// <summary>
    /// The one required navigation of the detail, because its key ScaleBaseId is non-nullable.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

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

    #endregion Foreign Keys
  }
  #endregion TravelDetailCommon

  #region TravelDetailCommonDto
  /// <summary>
  /// Transfer form of a travel detail: it has one short-DTO property for each navigation of
  /// TravelDetailCommon, with the same name, and through the base it also inherits the fixed
  /// ConsentKey.
  /// </summary>
  public class TravelDetailCommonDto : TravelDetailCommonBase
  {
    /* Relationships */
    // SubcategoryType is a SubCategory
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    // SubCategory is a SubCategory
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    // Zone is a Zone
    public ZoneCommonShortDto? Zone { get; set; }

    // BusinessDiaryBooking is a BusinessDiaryBooking
    public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }

    // ClassLevel is a ClassLevel
    public ClassLevelCommonShortDto? ClassLevel { get; set; }

    // Transport is a Transport
    public TransportCommonShortDto? Transport { get; set; }

    // Ticket is a Ticket
    public TicketCommonShortDto? Ticket { get; set; }

    // Currency is a Currency
    public CurrencyCommonShortDto? Currency { get; set; }

    // ScaleBase is a ScaleBase
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }

    // PrivacyPolicy is a PrivacyPolicy
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    // ProposerConsent is a Consent
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    // TransactionConsent is a Consent
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    // ObjectConsent is a Consent
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    // Action is a Action
    public ActionCommonShortDto? Action { get; set; }

    // Event is a Event
    public EventCommonShortDto? Event { get; set; }

    // Activity is a Activity
    public ActivityCommonShortDto? Activity { get; set; }

    // Contract is a Contract
    public ContractCommonShortDto? Contract { get; set; }

    // CurrentStatus is a Status
    public StatusCommonShortDto? CurrentStatus { get; set; }

    // CurrentCommStatus is a CommStatus
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // ApprovedByEmployee is a Employee
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    // ApprovedByEmployer is a Employer
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // CreatedByUser is a User
    public UserCommonShortDto? CreatedByUser { get; set; }

    // ModifiedByUser is a User
    public UserCommonShortDto? ModifiedByUser { get; set; }

    // CreatedByEmployee is a Employee
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    // CreatedByEmployer is a Employer
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    // ModifiedByEmployee is a Employee
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    // ModifiedByEmployer is a Employer
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
  }// END TravelDetailCommonDto
  #endregion TravelDetailCommonDto

  #region TravelDetailCommonShortDto
  /// <summary>
  /// Carries only the members of TravelDetailCommonBase and no nested related objects.
  /// </summary>
  public class TravelDetailCommonShortDto : TravelDetailCommonBase
  {
  }
  #endregion TravelDetailCommonShortDto

  #region TravelDetailCommonModel
  /// <summary>
  /// Adds nothing to TravelDetailCommonBase, so it holds exactly the base scalars and keys as a
  /// separate model type.
  /// </summary>
  public class TravelDetailCommonModel : TravelDetailCommonBase
  {
  }
  #endregion TravelDetailCommonModel
#endregion TravelDetailEntity
