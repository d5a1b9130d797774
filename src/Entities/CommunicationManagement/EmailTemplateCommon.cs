 /*
  * Defines the email template record in the same layout as the email record: an abstract base with
  * the scalar fields, an entity adding navigations tied to those ids by ForeignKey attributes, a
  * DTO with a short DTO for each navigation, and two empty subclasses. The template base keeps the
  * email base's subject-matter, routing, correlation, state, approval and audit fields. It has no
  * sender or recipient address, no view, read or attachment flags, no sent or delivered dates and
  * no dispatcher ids. For that reason, the entity and DTO here have no dispatcher consent
  * navigation.
  */
 using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Abstract base implementing IEmailTemplate; it fixes ConsentKey and leaves the related
    /// records to the subclasses below.
    /// </summary>
    public abstract class EmailTemplateCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IEmailTemplate
    {
        /// <summary>
        /// Always returns 90104 and ignores writes; this differs from the 90105 of EmailCommonBase,
        /// so the two record types never report the same key.
        /// </summary>
        public override int ConsentKey { get => 90104; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? OwnerConsentId { get; set; }
        public Guid? OwnerId { get; set; }

        public Guid? SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        public string SubjectMatterName { get; set; }
        public string Comment { get; set; }
        public int? CommentLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Not nullable, so a template that never sets it holds the enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// EF Core maps this string to a PostgreSQL jsonb column, so any stored text must be valid
        /// JSON or the database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Only ExpirationTime and ApprovedOn carry the timestamptz type name here, since the
        /// template has no sent or delivered dates.
        /// </summary>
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
        /// A plain int, so an unset state reads as 0 rather than null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are set separately, and nothing in this
        /// type keeps them in agreement; IsApproved true with ApprovedOn null can be stored.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so EF Core reads Version and SyncId back
        /// from the database after a row is added.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Not nullable, so an unset Timestamp is DateTime.MinValue; the bool flags around it
        /// default to false.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each navigation finds its id through a ForeignKey string, so renaming an id in
    /// EmailTemplateCommonBase means updating the matching string here, or the link is lost without
    /// a compile error.
    /// </summary>
    public class EmailTemplateCommon : EmailTemplateCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("OwnerConsentId")]
        public IConsent OwnerConsent { get; set; }
        [ForeignKey("SubjectMatterConsentId")]
        public IConsent SubjectMatterConsent { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        /// <summary>
        /// Status and comm status are two independent links from two ids, so a template can hold
        /// one, both or neither.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit navigations mirror the creator and modifier ids in user, employee and employer
        /// form, one navigation per id.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

    }
    /// <summary>
    /// Holds the base fields plus a short DTO for each navigation of EmailTemplateCommon, under the
    /// same names; like the entity, it has no dispatcher consent.
    /// </summary>
    public class EmailTemplateCommonDto : EmailTemplateCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public ConsentCommonShortDto OwnerConsent { get; set; }
        public ConsentCommonShortDto SubjectMatterConsent { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries only the base fields, without nested related records.
    /// </summary>
    public class EmailTemplateCommonShortDto : EmailTemplateCommonBase
    {
    }

    /// <summary>
    /// Also empty; its fields are exactly those of EmailTemplateCommonBase.
    /// </summary>
    public class EmailTemplateCommonModel : EmailTemplateCommonBase
    {
    }
}
