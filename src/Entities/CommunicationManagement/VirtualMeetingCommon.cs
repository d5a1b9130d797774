/*
 * Describes a virtual meeting for storage through data-annotation attributes. The abstract base
 * holds the scalar columns and nullable foreign-key ids, and VirtualMeetingCommon adds navigation
 * properties, each bound to one of those ids by a ForeignKey attribute. The DTO and model types in
 * the sibling files derive from the same base, so they share its scalar shape but not these
 * interface-typed navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public abstract class VirtualMeetingCommonBase : MainSubCategoryBaseEntity, IVirtualMeeting
    {
        /// <summary>
        /// NotMapped keeps this override out of the table. The getter returns the same fixed
        /// consent key for every virtual meeting, and the empty setter discards any value assigned
        /// to it, so reading the property after an assignment still gives the constant.
        /// </summary>
        [NotMapped]
        public override int ConsentKey { get => 90107; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database generates this number on insert, so code leaves it at its default of 0 and
        /// reads the stored value after the row is saved. Version and SyncId below follow the same
        /// rule.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int MeetingNo { get; set; }

        public Guid? GroupId { get; set; }
        public Guid? TeamId { get; set; }
        /// <summary>
        /// The entity's foreign keys for the host and attendee contacts name these two properties
        /// through nameof(...), so renaming either side is caught at compile time.
        /// </summary>
        public Guid? VirtualMeetingHostContactId { get; set; }
        public Guid? VirtualMeetingAttendeeContactId { get; set; }
        /// <summary>
        /// Each consent id sits next to a plain id (OwnerConsentId with OwnerId, and so on). In
        /// VirtualMeetingCommon only the consent ids get navigation properties; OwnerId,
        /// SubjectMatterId, ProposerId, TransactionId and ObjectId stay bare values.
        /// </summary>
        public Guid? OwnerConsentId { get; set; }
        public Guid? OwnerId { get; set; }
        public Guid? SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        public string? SubjectMatterName { get; set; }
        /// <summary>
        /// Both counts default to 0, and nothing in this type relates them to each other.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// StartDateTime is the only required time value. EndDateTime, TimeDuration and Delay are
        /// optional and stored independently, and nothing here derives one of them from another.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        /// <summary>
        /// A jsonb column makes PostgreSQL parse the text on write, so ExtendedData must hold valid
        /// JSON or null for the save to succeed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These message routing fields are stored as plain values; nothing in this type reads or
        /// acts on them.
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
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are set independently, and the type does
        /// not tie the timestamp or the approver to the flag.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Creation and modification each record an optional user id, employee id and employer id,
        /// and each id has its own navigation in VirtualMeetingCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }

    /// <summary>
    /// A concrete entity that binds each id on the base to a related record through an
    /// interface-typed navigation property.
    /// </summary>
    public class VirtualMeetingCommon : VirtualMeetingCommonBase
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in VirtualMeetingCommonBase; it comes from
        /// MainSubCategoryBaseEntity, so this key stops compiling if that class drops or renames
        /// the property.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey(nameof(GroupId))]
        public IGroup? Group { get; set; }
        [ForeignKey(nameof(TeamId))]
        public ITeam? Team { get; set; }
        /// <summary>
        /// These keys name the "VirtualMeeting" id properties on the base through nameof(...).
        /// </summary>
        [ForeignKey(nameof(VirtualMeetingHostContactId))]
        public IContact? VirtuaMeetingHostContact { get; set; }
        [ForeignKey(nameof(VirtualMeetingAttendeeContactId))]
        public IContact? VirtuaMeetingAttendeeContact { get; set; }
        [ForeignKey(nameof(OwnerConsentId))]
        public IConsent? OwnerConsent { get; set; }
        [ForeignKey(nameof(SubjectMatterConsentId))]
        public IConsent? SubjectMatterConsent { get; set; }
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
