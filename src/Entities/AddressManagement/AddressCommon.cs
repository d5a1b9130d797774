/*
 * Defines how an address record is stored, in two layers. The abstract AddressCommonBase holds the
 * scalar columns: address lines, consent and subject ids, message and state fields, approval,
 * synchronization and audit keys. It also pins ConsentKey to a fixed value. AddressCommon adds one
 * navigation per related record, and each ForeignKey attribute names the Guid? column on the base
 * that holds that link, so a navigation and its column must be renamed together. The DTO, model
 * and short DTO types below inherit the same base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AddressManagement;

/// <summary>
/// Abstract, so only the derived types are ever created. AddressCommon, AddressCommonDto,
/// AddressCommonModel and AddressCommonShortDto all inherit every column declared here, so a column
/// added here appears in all four.
/// </summary>
public abstract class AddressCommonBase : MainSubCategoryBaseEntity, IAddress
{
  #region // ConsentKey - OVERRIDE
  /// <summary>
  /// The getter always returns 60301 and the setter throws away whatever is assigned. Object
  /// initializers, mappers or deserializers that write ConsentKey therefore leave it unchanged.
  /// </summary>
  public override int ConsentKey { get => 60301; set { } }
  #endregion // ConsentKey - OVERRIDE

  #region // SubcategoryTypeId
  /// <summary>
  /// Key for the SubcategoryType navigation on AddressCommon. It is a different column from
  /// SubCategoryId, which keys SubCategory.
  /// </summary>
  public Guid? SubcategoryTypeId { get; set; }
  #endregion // SubcategoryTypeId

  #region // UPRN
  /// <summary>
  /// Nullable, so a missing value stays null instead of 0.
  /// </summary>
  public long? UPRN { get; set; }
  #endregion // UPRN

  #region // Alpha3Code
  public string? Alpha3Code { get; set; }
  #endregion // Alpha3Code

  #region // AlphaNumericCode
  /// <summary>
  /// Not nullable, unlike UPRN above, so an unset code reads 0 and cannot be told apart from a real
  /// 0.
  /// </summary>
  public int AlphaNumericCode { get; set; }
  #endregion // AlphaNumericCode

  #region // AddressLine1
  public string? AddressLine1 { get; set; }
  #endregion // AddressLine1

  #region // AddressLine1LingoKey
  /// <summary>
  /// Each address line has its own nullable key beside its text. The two are set independently, so
  /// a line may have text, a key, both or neither.
  /// </summary>
  public int? AddressLine1LingoKey { get; set; }
  #endregion // AddressLine1LingoKey

  #region // AddressLine2
  public string? AddressLine2 { get; set; }
  #endregion // AddressLine2

  #region // AddressLine2LingoKey
  public int? AddressLine2LingoKey { get; set; }
  #endregion // AddressLine2LingoKey

  #region // AddressLine3
  public string? AddressLine3 { get; set; }
  #endregion // AddressLine3

  #region // AddressLine3LingoKey
  public int? AddressLine3LingoKey { get; set; }
  #endregion // AddressLine3LingoKey

  #region // PostcodeConsentId
  public Guid? PostcodeConsentId { get; set; }
  #endregion // PostcodeConsentId

  #region // PostcodeId
  /// <summary>
  /// Only PostcodeConsentId gets a navigation on AddressCommon. PostcodeId is a bare Guid with no
  /// relationship declared in these classes.
  /// </summary>
  public Guid? PostcodeId { get; set; }
  #endregion // PostcodeId

  #region // ImagePath
  public string? ImagePath { get; set; }
  #endregion // ImagePath

  #region // Icon
  public string? Icon { get; set; }
  #endregion // Icon

  #region // Infographic
  /// <summary>
  /// Non-nullable enum, so a record that never sets it holds the enum's zero value.
  /// </summary>
  public InfographicType Infographic { get; set; }
  #endregion // Infographic

  #region // PrivacyPolicyId
  public Guid? PrivacyPolicyId { get; set; }
  #endregion // PrivacyPolicyId

  #region // ProposerConsentId
  public Guid? ProposerConsentId { get; set; }
  #endregion // ProposerConsentId

  #region // ProposerId
  /// <summary>
  /// ProposerId, TransactionId and ObjectId have no navigation on AddressCommon; only their
  /// matching consent ids do.
  /// </summary>
  public Guid? ProposerId { get; set; }
  #endregion // ProposerId

  #region // TransactionConsentId
  public Guid? TransactionConsentId { get; set; }
  #endregion // TransactionConsentId

  #region // TransactionId
  public Guid? TransactionId { get; set; }
  #endregion // TransactionId

  #region // ObjectConsentId
  public Guid? ObjectConsentId { get; set; }
  #endregion // ObjectConsentId

  #region // ObjectId
  public Guid? ObjectId { get; set; }
  #endregion // ObjectId

  #region // State
  /// <summary>
  /// Mapped to a PostgreSQL jsonb column, so the string must hold valid JSON text or the database
  /// rejects the write.
  /// </summary>
  [Column(TypeName = "jsonb")]
  public string? ExtendedData { get; set; }


  /// <summary>
  /// The exchange, routing key, headers, message type, priority, reply queue and persistence flag
  /// are independent nullable columns. Nothing here forces them to be set together.
  /// </summary>
  public string? ExchangeName { get; set; }

  public string? RoutingKey { get; set; }

  public string? Headers { get; set; }

  public string? MessageType { get; set; }

  public int? Priority { get; set; }

  public string? ReplyToQueue { get; set; }

  /// <summary>
  /// A nullable bool has three states, and null (not recorded) is distinct from false.
  /// </summary>
  public bool? IsPersisted { get; set; }

  [DataType("timestamptz")]
  public DateTime? ExpirationTime { get; set; }
  public int? AccountingKey { get; set; }

  /// <summary>
  /// ParentCorrelationId, CorrelationId and TrackingNumber are plain Guid columns with no
  /// navigation on AddressCommon.
  /// </summary>
  public Guid? ParentCorrelationId { get; set; }

  public Guid? CorrelationId { get; set; }

  public Guid? TrackingNumber { get; set; }

  /// <summary>
  /// ActionId, EventId, ActivityId and ContractId each back a same-named navigation on
  /// AddressCommon.
  /// </summary>
  public Guid? ActionId { get; set; }

  public Guid? EventId { get; set; }

  public Guid? ActivityId { get; set; }

  public Guid? ContractId { get; set; }

  /// <summary>
  /// Not nullable, so a new record starts at state 0 unless set. CurrentStatusId and
  /// CurrentCommStatusId below stay null instead and back navigations.
  /// </summary>
  public int CurrentState { get; set; }

  public Guid? CurrentStatusId { get; set; }

  public Guid? CurrentCommStatusId { get; set; }
  #endregion // Stateful

  #region // Approval info
  /// <summary>
  /// Non-nullable enum that starts at its zero value, while IsRequisite and IsApproved below start
  /// null.
  /// </summary>
  public Certification Certification { get; set; }

  public bool? IsRequisite { get; set; }

  public bool? IsApproved { get; set; }

  /// <summary>
  /// ApprovedOn, IsApproved and the two approver ids are separate columns; this class does nothing
  /// to keep them consistent with each other.
  /// </summary>
  [DataType("timestamptz")]
  public DateTime? ApprovedOn { get; set; }

  public Guid? ApprovedByEmployeeId { get; set; }

  public Guid? ApprovedByEmployerId { get; set; }

  #endregion // Approval info

  #region // Data Synchronization

  /// <summary>
  /// Identity generation makes the database supply Version and SyncId on insert, and EF Core reads
  /// the generated values back. Values set in code are not written on insert.
  /// </summary>
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  public int Version { get; set; }
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  public int SyncId { get; set; }
  public bool IsBroadcast { get; set; }

  /// <summary>
  /// Non-nullable, so an unset Timestamp is DateTime.MinValue.
  /// </summary>
  public DateTime Timestamp { get; set; }

  public bool IsDownload { get; set; }

  public bool IsDeltaServe { get; set; }

  #endregion // Data Synchronization

  #region // User text information
  /// <summary>
  /// The user audit ids sit apart from the employee and employer audit ids below, so a create or
  /// change can record a user, an employee and employer, or both.
  /// </summary>
  public Guid? CreatedByUserId { get; set; }

  public Guid? ModifiedByUserId { get; set; }
  #endregion // User text information

  #region // Employee text information
  public Guid? CreatedByEmployeeId { get; set; }

  public Guid? CreatedByEmployerId { get; set; }

  public Guid? ModifiedByEmployeeId { get; set; }

  public Guid? ModifiedByEmployerId { get; set; }
  #endregion // Employee text information
}
/// <summary>
/// Entity form of the address. It adds navigation objects for the base's Guid? columns and lists
/// IMainSubCategoryBaseEntity, which the DTO does not.
/// </summary>
public class AddressCommon : AddressCommonBase, IMainSubCategoryBaseEntity
{
  #region // FK Subcategory Object - ONE to ONE
  /// <summary>
  /// SubcategoryType and SubCategory are both ISubCategory but use different key columns, so they
  /// can point at two different subcategories.
  /// </summary>
  [ForeignKey("SubcategoryTypeId")]
  public ISubCategory? SubcategoryType { get; set; }
  #endregion // FK Subcategory Object - ONE to ONE

  #region // FK SubCategory Object - ONE to ONE
  [ForeignKey("SubCategoryId")]
  public ISubCategory? SubCategory { get; set; }
  #endregion // FK SubCategory Object - ONE to ONE

  #region // FK PostcodeConsent Object - ONE to ONE
  /// <summary>
  /// The four consent navigations share the IConsent type, so only the attribute string binds each
  /// to its own id. The compiler does not check that string, so renaming an id column leaves it
  /// stale.
  /// </summary>
  [ForeignKey("PostcodeConsentId")]
  public IConsent? PostcodeConsent { get; set; }
  #endregion // FK PostcodeConsent Object - ONE to ONE

  #region // FK PrivacyPolicy Object - ONE to ONE
  [ForeignKey("PrivacyPolicyId")]
  public IPrivacyPolicy? PrivacyPolicy { get; set; }
  #endregion // FK PrivacyPolicy Object - ONE to ONE

  #region // FK ProposerConsent Object - ONE to ONE
  [ForeignKey("ProposerConsentId")]
  public IConsent? ProposerConsent { get; set; }
  #endregion // FK ProposerConsent Object - ONE to ONE

  #region // FK TransactionConsent Object - ONE to ONE
  [ForeignKey("TransactionConsentId")]
  public IConsent? TransactionConsent { get; set; }
  #endregion // FK TransactionConsent Object - ONE to ONE

  #region // FK ObjectConsent Object - ONE to ONE
  [ForeignKey("ObjectConsentId")]
  public IConsent? ObjectConsent { get; set; }
  #endregion // FK ObjectConsent Object - ONE to ONE

  #region // FK Action Object - ONE to ONE
  /// <summary>
  /// Action, Event, Activity and Contract take their keys from the state section of the base.
  /// </summary>
  [ForeignKey("ActionId")]
  public IAction? Action { get; set; }
  #endregion // FK Action Object - ONE to ONE
  #region // FK Event Object - ONE to ONE
  [ForeignKey("EventId")]
  public IEvent? Event { get; set; }
  #endregion // FK Event Object - ONE to ONE
  #region // FK Activity Object - ONE to ONE
  [ForeignKey("ActivityId")]
  public IActivity? Activity { get; set; }
  #endregion // FK Activity Object - ONE to ONE
  #region // FK Contract Object - ONE to ONE
  [ForeignKey("ContractId")]
  public IContract? Contract { get; set; }
  #endregion // FK Contract Object - ONE to ONE

  #region // FK CurrentStatus Object - ONE to ONE
  /// <summary>
  /// Both status navigations use the nullable ids from the state section, so each stays null until
  /// an id is set and loaded.
  /// </summary>
  [ForeignKey("CurrentStatusId")]
  public IStatus? CurrentStatus { get; set; }
  #endregion // FK CurrentStatus Object - ONE to ONE
  #region // FK CurrentCommStatus Object - ONE to ONE
  [ForeignKey("CurrentCommStatusId")]
  public ICommStatus? CurrentCommStatus { get; set; }
  #endregion // FK CurrentCommStatus Object - ONE to ONE

  #region // FK ApprovedByEmployee Object - ONE to ONE
  /// <summary>
  /// The approver is recorded as an employee and an employer, each with its own key and interface
  /// type.
  /// </summary>
  [ForeignKey("ApprovedByEmployeeId")]
  public IEmployee? ApprovedByEmployee { get; set; }
  #endregion // FK ApprovedByEmployee Object - ONE to ONE
  #region // FK ApprovedByEmployer Object - ONE to ONE
  [ForeignKey("ApprovedByEmployerId")]
  public IEmployer? ApprovedByEmployer { get; set; }
  #endregion // FK ApprovedByEmployer Object - ONE to ONE

  #region // FK CreatedByUser Object - ONE to ONE
  /// <summary>
  /// Creator and modifier users are separate keys, so a record can be created by one user and
  /// changed by another.
  /// </summary>
  [ForeignKey("CreatedByUserId")]
  public IUser? CreatedByUser { get; set; }
  #endregion // FK CreatedByUser Object - ONE to ONE
  #region // FK ModifiedByUser Object - ONE to ONE
  [ForeignKey("ModifiedByUserId")]
  public IUser? ModifiedByUser { get; set; }
  #endregion // FK ModifiedByUser Object - ONE to ONE

  #region // FK CreatedByEmployee Object - ONE to ONE
  /// <summary>
  /// Creator and modifier are also kept as employee and employer, four keys in all, independent of
  /// the user pair above.
  /// </summary>
  [ForeignKey("CreatedByEmployeeId")]
  public IEmployee? CreatedByEmployee { get; set; }
  #endregion // FK CreatedByEmployee Object - ONE to ONE
  #region // FK CreatedByEmployer Object - ONE to ONE
  [ForeignKey("CreatedByEmployerId")]
  public IEmployer? CreatedByEmployer { get; set; }
  #endregion // FK CreatedByEmployer Object - ONE to ONE
  #region // FK ModifiedByEmployee Object - ONE to ONE
  [ForeignKey("ModifiedByEmployeeId")]
  public IEmployee? ModifiedByEmployee { get; set; }
  #endregion // FK ModifiedByEmployee Object - ONE to ONE
  #region // FK ModifiedByEmployer Object - ONE to ONE
  [ForeignKey("ModifiedByEmployerId")]
  public IEmployer? ModifiedByEmployer { get; set; }
  #endregion // FK ModifiedByEmployer Object - ONE to ONE
}
