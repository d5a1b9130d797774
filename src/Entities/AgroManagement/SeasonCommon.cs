/*
 * Defines how a season record is stored. The abstract SeasonCommonBase holds scalar columns for
 * media, consent and subject ids, message and state fields, approval, synchronization and employee
 * audit keys, and pins ConsentKey to a fixed value. Unlike the address base, it has no address,
 * postcode or user audit columns. SeasonCommon adds one navigation per related record, 18 in all,
 * each bound by a ForeignKey string to a Guid? column here. Renaming a column therefore requires
 * changing the matching string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AgroManagement;

/// <summary>
/// Abstract; SeasonCommon, SeasonCommonDto, SeasonCommonModel and SeasonCommonShortDto all inherit
/// every column declared here.
/// </summary>
public abstract class SeasonCommonBase : MainSubCategoryBaseEntity, ISeason
{
  #region // ConsentKey - OVERRIDE
  /// <summary>
  /// The getter always returns 60400 and the setter discards any assigned value, so writes through
  /// initializers or mappers have no effect.
  /// </summary>
  public override int ConsentKey { get => 60400; set { } }
  #endregion // ConsentKey - OVERRIDE

  #region // SubcategoryTypeId
  /// <summary>
  /// Keys SubcategoryType on SeasonCommon; it is a different column from SubCategoryId, which keys
  /// SubCategory.
  /// </summary>
  public Guid? SubcategoryTypeId { get; set; }
  #endregion // SubcategoryTypeId

  #region // ImagePath
  public string? ImagePath { get; set; }
  #endregion // ImagePath

  #region // Icon
  public string? Icon { get; set; }
  #endregion // Icon

  #region // Infographic
  /// <summary>
  /// Non-nullable enum, so an unset value is the enum's zero value.
  /// </summary>
  public InfographicType Infographic { get; set; }
  #endregion // Infographic

  #region // PrivacyPolicyId
  /// <summary>
  /// PrivacyPolicyId and the three consent ids each back a navigation on SeasonCommon.
  /// </summary>
  public Guid? PrivacyPolicyId { get; set; }
  #endregion // PrivacyPolicyId

  #region // ProposerConsentId
  public Guid? ProposerConsentId { get; set; }
  #endregion // ProposerConsentId

  #region // ProposerId
  /// <summary>
  /// ProposerId, TransactionId and ObjectId have no navigation on SeasonCommon.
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
  /// Mapped to a PostgreSQL jsonb column, so the string must be valid JSON or the database rejects
  /// the write.
  /// </summary>
  [Column(TypeName = "jsonb")]
  public string? ExtendedData { get; set; }


  /// <summary>
  /// The message-routing columns are independent and nullable; nothing here requires them to be set
  /// together.
  /// </summary>
  public string? ExchangeName { get; set; }

  public string? RoutingKey { get; set; }

  public string? Headers { get; set; }

  public string? MessageType { get; set; }

  public int? Priority { get; set; }

  public string? ReplyToQueue { get; set; }

  /// <summary>
  /// Null means not recorded and is distinct from false.
  /// </summary>
  public bool? IsPersisted { get; set; }

  [DataType("timestamptz")]
  public DateTime? ExpirationTime { get; set; }
  public int? AccountingKey { get; set; }

  /// <summary>
  /// ParentCorrelationId, CorrelationId and TrackingNumber are plain Guid columns with no
  /// navigation.
  /// </summary>
  public Guid? ParentCorrelationId { get; set; }

  public Guid? CorrelationId { get; set; }

  public Guid? TrackingNumber { get; set; }

  public Guid? ActionId { get; set; }

  public Guid? EventId { get; set; }

  public Guid? ActivityId { get; set; }

  public Guid? ContractId { get; set; }

  /// <summary>
  /// Not nullable, so a new record starts at 0 unless set. The nullable status ids below stay null
  /// and back navigations.
  /// </summary>
  public int CurrentState { get; set; }

  public Guid? CurrentStatusId { get; set; }

  public Guid? CurrentCommStatusId { get; set; }
  #endregion // Stateful

  #region // Approval info
  /// <summary>
  /// Non-nullable enum starting at its zero value, while IsRequisite and IsApproved start null.
  /// </summary>
  public Certification Certification { get; set; }

  public bool? IsRequisite { get; set; }

  public bool? IsApproved { get; set; }

  [DataType("timestamptz")]
  public DateTime? ApprovedOn { get; set; }

  /// <summary>
  /// ApprovedOn, IsApproved and the approver ids are separate columns that this class does not keep
  /// consistent.
  /// </summary>
  public Guid? ApprovedByEmployeeId { get; set; }

  public Guid? ApprovedByEmployerId { get; set; }

  #endregion // Approval info

  #region // Data Synchronization

  /// <summary>
  /// Identity generation makes the database supply Version and SyncId on insert, and EF Core reads
  /// them back, so values set in code are not written on insert.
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

  #region // Employee text information
  /// <summary>
  /// Only employee and employer audit ids exist here; a season has no user audit columns and
  /// SeasonCommon has no user navigations.
  /// </summary>
  public Guid? CreatedByEmployeeId { get; set; }

  public Guid? CreatedByEmployerId { get; set; }

  public Guid? ModifiedByEmployeeId { get; set; }

  public Guid? ModifiedByEmployerId { get; set; }
  #endregion // Employee text information
}
/// <summary>
/// Entity form of a season; it adds navigations over the base's id columns and lists
/// IMainSubCategoryBaseEntity.
/// </summary>
public class SeasonCommon : SeasonCommonBase, IMainSubCategoryBaseEntity
{
  #region // FK Subcategory Object - ONE to ONE
  /// <summary>
  /// SubcategoryType and SubCategory share ISubCategory but use different keys, so they can
  /// reference two different subcategories.
  /// </summary>
  [ForeignKey("SubcategoryTypeId")]
  public ISubCategory? SubcategoryType { get; set; }
  #endregion // FK Subcategory Object - ONE to ONE

  #region // FK SubCategory Object - ONE to ONE
  [ForeignKey("SubCategoryId")]
  public ISubCategory? SubCategory { get; set; }
  #endregion // FK SubCategory Object - ONE to ONE

  #region // FK PrivacyPolicy Object - ONE to ONE
  [ForeignKey("PrivacyPolicyId")]
  public IPrivacyPolicy? PrivacyPolicy { get; set; }
  #endregion // FK PrivacyPolicy Object - ONE to ONE

  #region // FK ProposerConsent Object - ONE to ONE
  /// <summary>
  /// The three consent navigations share IConsent, so the attribute string alone binds each to its
  /// id.
  /// </summary>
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
  /// Both status navigations use nullable ids, so each stays null until its id is set and loaded.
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
  /// The approver is tracked as both employee and employer, each with its own key.
  /// </summary>
  [ForeignKey("ApprovedByEmployeeId")]
  public IEmployee? ApprovedByEmployee { get; set; }
  #endregion // FK ApprovedByEmployee Object - ONE to ONE
  #region // FK ApprovedByEmployer Object - ONE to ONE
  [ForeignKey("ApprovedByEmployerId")]
  public IEmployer? ApprovedByEmployer { get; set; }
  #endregion // FK ApprovedByEmployer Object - ONE to ONE

  #region // FK CreatedByEmployee Object - ONE to ONE
  /// <summary>
  /// Creator and modifier each appear as an employee and an employer, four independent keys.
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
