/*
 * Defines how a travel preference record is stored and the views built from it, using the same
 * layout as the travel operation types. TravelPreferenceCommonBase holds the scalar columns:
 * nullable preference flags, PostgreSQL geometry and jsonb fields, consent and routing fields,
 * approval state and audit ids, plus a fixed ConsentKey. TravelPreferenceCommon adds navigations
 * tied by ForeignKey attributes to those Guid columns, and TravelPreferenceCommonDto holds short
 * DTOs under the same names. Unlike the operation types, this family has no trip key, no schedule
 * or delay columns and no TravelTrip navigation; the short DTO and model add nothing.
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
  /// Represents an linking subCategory TravelPreference.
  /// </summary>
  public abstract class TravelPreferenceCommonBase : MainSubCategoryBaseEntity, ITravelPreference
  {
    /// <summary>
    /// The getter always returns 40410 and the empty setter drops any assigned value, giving this
    /// family a key that differs from the operation family's 40404.
    /// </summary>
    public override int ConsentKey { get => 40410; set { } }

    public Guid?            SubcategoryTypeId          { get; set; }

    /// <summary>
    /// Non-nullable, so these counts read 0 when unset; nothing here checks MinAttendees against
    /// MaxAttendees.
    /// </summary>
    public int              MaxAttendees               { get; set; }

    public int              MinAttendees               { get; set; }

    public string?          ImagePath                  { get; set; }

    public string?          Icon                       { get; set; }
    
    public InfographicType  Infographic                { get; set; }

    /// <summary>
    /// IsWindow through IsPetAllowed are independent three-state flags where null stays distinct
    /// from false; nothing here stops IsWindow and IsBackseat from both being true.
    /// </summary>
    public bool?            IsWindow                   { get; set; }
        
    public bool?            IsBackseat                 { get; set; }
        
    public bool?            IsMusicAllowed             { get; set; }
        
    public bool?            IsSmokingAllowed           { get; set; }
        
    public bool?            IsPetAllowed               { get; set; }

    /// <summary>
    /// Npgsql types that map to the PostgreSQL polygon, point and line-segment column types,
    /// matching the operation base.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon?                   ArialPlan2D                { get; set; }

    public decimal?                                     GeoLocalRadius       { get; set; }

    public NpgsqlTypes.NpgsqlPoint?                     CenterPoint                { get; set; }

    public NpgsqlTypes.NpgsqlLSeg?                      MaxDistance                { get; set; }

    /// <summary>
    /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON text or the database
    /// rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string?          AdministrativeData         { get; set; }

    /// <summary>
    /// Two more three-state flags that appear only in this family and not on the operation base.
    /// </summary>
    public bool?            IsServiceCost              { get; set; }
        
    public bool?            IsServiceQuality           { get; set; }

    /// <summary>
    /// The three Consent ids and PrivacyPolicyId back navigations on TravelPreferenceCommon;
    /// ProposerId, TransactionId and ObjectId have no navigation.
    /// </summary>
    public Guid?            PrivacyPolicyId            { get; set; }

    public Guid?            ProposerConsentId          { get; set; }

    public Guid?            ProposerId                 { get; set; }

    public Guid?            TransactionConsentId       { get; set; }

    public Guid?            TransactionId              { get; set; }

    public Guid?            ObjectConsentId            { get; set; }

    public Guid?            ObjectId                   { get; set; }

    /// <summary>
    /// jsonb like AdministrativeData, while Headers below is a plain string column whose format the
    /// database does not check.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string?          ExtendedData               { get; set; }

    public string?          ExchangeName               { get; set; }

    public string?          RoutingKey                 { get; set; }

    public string?          Headers                    { get; set; }

    public string?          MessageType                { get; set; }

    public int?             Priority                   { get; set; }

    public string?          ReplyToQueue               { get; set; }

    public bool?            IsPersisted                { get; set; }

    /// <summary>
    /// Apart from ApprovedOn and Timestamp, this is the only date field in the base, since this
    /// family has no start, end, duration or delay columns.
    /// </summary>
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
    /// Defaults to 0 and sits beside the nullable status keys that back the CurrentStatus and
    /// CurrentCommStatus navigations.
    /// </summary>
    public int              CurrentState               { get; set; }

    public Guid?            CurrentStatusId            { get; set; }

    public Guid?            CurrentCommStatusId        { get; set; }

    public Certification    Certification              { get; set; }

    public bool?            IsRequisite                { get; set; }

    public bool?            IsApproved                 { get; set; }

    /// <summary>
    /// Set independently of IsApproved; no code here keeps the approval date and approver ids in
    /// step with that flag.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime?        ApprovedOn                 { get; set; }

    public Guid?            ApprovedByEmployeeId       { get; set; }

    public Guid?            ApprovedByEmployerId       { get; set; }

    /// <summary>
    /// The database supplies Version and SyncId on insert when they still hold their default 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int              Version                    { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int              SyncId                     { get; set; }

    public bool             IsBroadcast                { get; set; }

    /// <summary>
    /// Non-nullable and without the timestamptz tag, so it reads DateTime.MinValue until it is set.
    /// </summary>
    public DateTime         Timestamp                  { get; set; }

    public bool             IsDownload                 { get; set; }

    public bool             IsDeltaServe               { get; set; }

    /// <summary>
    /// Each audit id pairs with a same-named navigation on TravelPreferenceCommon and a short DTO
    /// on TravelPreferenceCommonDto.
    /// </summary>
    public Guid?            CreatedByUserId            { get; set; }

    public Guid?            ModifiedByUserId           { get; set; }

    public Guid?            CreatedByEmployeeId        { get; set; }

    public Guid?            CreatedByEmployerId        { get; set; }

    public Guid?            ModifiedByEmployeeId       { get; set; }

    public Guid?            ModifiedByEmployerId       { get; set; }
  }

  /// <summary>
  /// The navigations are nullable and typed by interfaces, each tied by a string-named ForeignKey
  /// to a Guid column, so renaming a key property also means updating its string.
  /// </summary>
  public class TravelPreferenceCommon: TravelPreferenceCommonBase, IMainSubCategoryBaseEntity
  {
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// Its key SubCategoryId is not among the columns declared in TravelPreferenceCommonBase,
    /// unlike every other key used here.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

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
  /// Holds a short DTO under each navigation's name, with no TravelTrip entry because this family
  /// has no trip key.
  /// </summary>
  public class TravelPreferenceCommonDto : TravelPreferenceCommonBase
  {
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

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
  /// No members of its own, so it exposes only the base columns.
  /// </summary>
  public class TravelPreferenceCommonShortDto : TravelPreferenceCommonBase
  {
  }

  /// <summary>
  /// Adds nothing, so it has the same shape as the short DTO.
  /// </summary>
  public class TravelPreferenceCommonModel : TravelPreferenceCommonBase
  {
  }
}
