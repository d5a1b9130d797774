/*
 * Defines how a travel operation record is stored and the views built from it. The abstract
 * TravelOperationCommonBase holds every scalar column: Guid keys, PostgreSQL geometry and jsonb
 * fields, schedule times, routing fields, approval state and audit ids, plus a fixed ConsentKey.
 * TravelOperationCommon adds nullable navigations, each tied by a ForeignKey attribute to one of
 * those Guid columns. TravelOperationCommonDto carries the same columns but holds a short DTO
 * under each navigation's name. TravelOperationCommonShortDto and TravelOperationCommonModel add
 * nothing, so they expose exactly the base columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
  /// <summary>
  /// Represents an linking subCategory TravelOperation that utilize a travel trip.
  /// </summary>
  public abstract class TravelOperationCommonBase : MainSubCategoryBaseEntity, ITravelOperation
  {
    /// <summary>
    /// The getter always returns 40404 and the empty setter discards any assigned value, so every
    /// instance of every subclass reports the same key whatever a caller or mapper writes to it.
    /// </summary>
    public override int ConsentKey { get => 40404; set { } }

    /// <summary>
    /// Nullable key for the SubcategoryType navigation on TravelOperationCommon; null leaves that
    /// reference unset.
    /// </summary>
    public Guid?            SubcategoryTypeId          { get; set; }

    /// <summary>
    /// Key for the TravelTrip navigation; of the two families in this folder, only the operation
    /// types carry a trip key.
    /// </summary>
    public Guid?            TravelTripId               { get; set; }

    /// <summary>
    /// IsDomestic, IsInbound and IsOutbound are each three-state (true, false or null), and no code
    /// in this class ties the three together.
    /// </summary>
    public bool?            IsDomestic                 { get; set; }

    public bool?            IsInbound                  { get; set; }

    public bool?            IsOutbound                 { get; set; }

    /// <summary>
    /// Unlike the nullable flags, these counts default to 0 when unset; no range check relates
    /// MinAttendees to MaxAttendees here.
    /// </summary>
    public int              MaxAttendees               { get; set; }

    public int              MinAttendees               { get; set; }

    public string?          ImagePath                  { get; set; }

    public string?          Icon                       { get; set; }

    public InfographicType  Infographic                { get; set; }

    /// <summary>
    /// Npgsql types that map to the PostgreSQL polygon, point and line-segment column types;
    /// GeoLocalRadius between them is a plain nullable decimal.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon?                   ArialPlan2D                { get; set; }

    public decimal?                                     GeoLocalRadius       { get; set; }

    public NpgsqlTypes.NpgsqlPoint?                     CenterPoint                { get; set; }

    public NpgsqlTypes.NpgsqlLSeg?                      MaxDistance                { get; set; }

    /// <summary>
    /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON text or the database
    /// rejects the write; null stores SQL NULL.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string?          AdministrativeData         { get; set; }

    /// <summary>
    /// Each Consent id here has a navigation on TravelOperationCommon, while ProposerId,
    /// TransactionId and ObjectId have none and stay bare ids.
    /// </summary>
    public Guid?            PrivacyPolicyId            { get; set; }

    public Guid?            ProposerConsentId          { get; set; }

    public Guid?            ProposerId                 { get; set; }

    public Guid?            TransactionConsentId       { get; set; }

    public Guid?            TransactionId              { get; set; }

    public Guid?            ObjectConsentId            { get; set; }

    public Guid?            ObjectId                   { get; set; }

    /// <summary>
    /// Required, unlike EndDateTime, so an instance built without setting it carries
    /// DateTime.MinValue rather than null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime         StartDateTime              { get; set; }

    [DataType("timestamptz")]
    public DateTime?        EndDateTime                { get; set; }

    /// <summary>
    /// Stored on its own; no code here derives it from StartDateTime and EndDateTime or checks it
    /// against them.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan?        TimeDuration               { get; set; }

    public string?          HLCTimeZone                { get; set; }

    public int?             NumberOfSlots              { get; set; }

    public int?             NumberOfShifts             { get; set; }

    [DataType("timestamptz")]
    public TimeSpan?        Delay                      { get; set; }

    [Column(TypeName = "jsonb")]
    public string?          ExtendedData               { get; set; }

    /// <summary>
    /// These are ordinary nullable columns; Headers is a plain string rather than jsonb like
    /// ExtendedData, so the database does not check its format.
    /// </summary>
    public string?          ExchangeName               { get; set; }

    public string?          RoutingKey                 { get; set; }

    public string?          Headers                    { get; set; }

    public string?          MessageType                { get; set; }

    public int?             Priority                   { get; set; }

    public string?          ReplyToQueue               { get; set; }

    public bool?            IsPersisted                { get; set; }

    [DataType("timestamptz")]
    public DateTime?        ExpirationTime             { get; set; }

    public int?             AccountingKey              { get; set; }

    public Guid?            ParentCorrelationId        { get; set; }

    public Guid?            CorrelationId              { get; set; }

    public Guid?            TrackingNumber             { get; set; }

    public Guid?            ActionId                   { get; set; }

    public Guid?            EventId                    { get; set; }

    public Guid?            ActivityId                 { get; set; }

    public Guid?            ContractId                 { get; set; }

    /// <summary>
    /// A non-nullable int that defaults to 0, kept beside the nullable CurrentStatusId and
    /// CurrentCommStatusId keys that back the CurrentStatus and CurrentCommStatus navigations.
    /// </summary>
    public int              CurrentState               { get; set; }

    public Guid?            CurrentStatusId            { get; set; }

    public Guid?            CurrentCommStatusId        { get; set; }

    public Certification    Certification              { get; set; }

    public bool?            IsRequisite                { get; set; }

    public bool?            IsApproved                 { get; set; }

    /// <summary>
    /// ApprovedOn and the two approver ids are set independently of IsApproved; no code here keeps
    /// them in step.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime?        ApprovedOn                 { get; set; }

    public Guid?            ApprovedByEmployeeId       { get; set; }

    public Guid?            ApprovedByEmployerId       { get; set; }

    /// <summary>
    /// Identity generation lets the database supply Version on insert when the property still holds
    /// its default 0; SyncId below is mapped the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int              Version                    { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int              SyncId                     { get; set; }

    public bool             IsBroadcast                { get; set; }

    /// <summary>
    /// Non-nullable and not tagged timestamptz like the other date fields, so an unset Timestamp is
    /// DateTime.MinValue.
    /// </summary>
    public DateTime         Timestamp                  { get; set; }

    public bool             IsDownload                 { get; set; }

    public bool             IsDeltaServe               { get; set; }

    /// <summary>
    /// Each audit id pairs with the navigation of the same name without the Id suffix on
    /// TravelOperationCommon and with a short DTO on TravelOperationCommonDto.
    /// </summary>
    public Guid?            CreatedByUserId            { get; set; }

    public Guid?            ModifiedByUserId           { get; set; }

    public Guid?            CreatedByEmployeeId        { get; set; }

    public Guid?            CreatedByEmployerId        { get; set; }

    public Guid?            ModifiedByEmployeeId       { get; set; }

    public Guid?            ModifiedByEmployerId       { get; set; }
  }

  /// <summary>
  /// Each navigation is nullable and typed by an interface, and its ForeignKey attribute names its
  /// key column by string, so renaming a key property also means updating the matching string.
  /// </summary>
  public class TravelOperationCommon: TravelOperationCommonBase, IMainSubCategoryBaseEntity
  {
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// Unlike the other navigations, its key SubCategoryId is not one of the columns declared in
    /// TravelOperationCommonBase.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("TravelTripId")]
    public ITravelTrip? TravelTrip { get; set; }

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
  }

  /// <summary>
  /// Puts a short DTO under each navigation's property name, so a reader gets a summary of each
  /// related record instead of the full entity; unlike the entity, it does not implement
  /// IMainSubCategoryBaseEntity.
  /// </summary>
  public class TravelOperationCommonDto : TravelOperationCommonBase
  {
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public TravelTripCommonShortDto? TravelTrip { get; set; }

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
  }
  /// <summary>
  /// Declares no members, so it carries exactly the base columns and no related data.
  /// </summary>
  public class TravelOperationCommonShortDto : TravelOperationCommonBase
  {
  }

  /// <summary>
  /// Like the short DTO, it adds nothing to the base columns.
  /// </summary>
  public class TravelOperationCommonModel : TravelOperationCommonBase
  {
  }
}
