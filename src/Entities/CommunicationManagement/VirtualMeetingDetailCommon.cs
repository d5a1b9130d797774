/*
 * Describes one virtual meeting detail record in four shapes that share a single abstract set of
 * scalar columns. The persisted entity adds navigation properties, each bound by a ForeignKey
 * attribute to one of the base's nullable Guid columns. The full DTO carries the same relations as
 * short DTOs under identical names. The short DTO and the model carry only the scalar columns, so
 * a column added to the base reaches all four shapes at once.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Abstract, so it is used only through its derived shapes; every scalar column lives here and
    /// is inherited alike by entity, DTOs and model, on top of what MainSubCategoryBaseEntity
    /// supplies.
    /// </summary>
    public abstract class VirtualMeetingDetailCommonBase : MainSubCategoryBaseEntity, IVirtualMeetingDetail
    {
        /// <summary>
        /// The getter returns a fixed constant and the setter discards its value, so assigning
        /// ConsentKey, for instance from a mapper or deserializer, has no effect and every instance
        /// reports the same key.
        /// </summary>
        public override int ConsentKey { get => 90108; set { } }

        public Guid? SubcategoryTypeId { get ; set ; }
        public Guid? GroupId { get ; set ; }
        public Guid? TeamId { get ; set ; }
        public Guid? VirtuaMeetingParticipatorContactId { get ; set ; }
        /// <summary>
        /// Of each ConsentId and Id pair here, only the ConsentId column gets a navigation property
        /// on the entity; the matching plain Id, such as SubjectMatterId or ProposerId, is kept as
        /// a bare value with no relation attached.
        /// </summary>
        public Guid? SubjectMatterConsentId { get ; set ; }
        public Guid? SubjectMatterId { get ; set ; }
        public string SubjectMatterName { get ; set ; }
        public bool? IsAcquiredData { get ; set ; }
        public bool? IsRequiredData { get ; set ; }
        public int MaxAttendees { get ; set ; }
        public int MinAttendees { get ; set ; }
        public string ImagePath { get ; set ; }
        public string Icon { get ; set ; }
        public InfographicType Infographic { get ; set ; }
        public bool? IsObjectScheduler { get ; set ; }
        public bool? IsRecurring { get ; set ; }
        public Guid? ProposerConsentId { get ; set ; }
        public Guid? ProposerId { get ; set ; }
        public Guid? TransactionConsentId { get ; set ; }
        public Guid? TransactionId { get ; set ; }
        public Guid? ObjectConsentId { get ; set ; }
        public Guid? ObjectId { get ; set ; }
        /// <summary>
        /// The DataType attribute here only records a custom type name, whereas an explicit store
        /// type is set through Column TypeName, as on ExtendedData.
        /// </summary>
        [DataType("timestamptz")] public DateTime StartDateTime { get ; set ; }
        [DataType("timestamptz")] public DateTime? EndDateTime { get ; set ; }
        [DataType("timestamptz")] public TimeSpan? TimeDuration { get ; set ; }
        public string HLCTimeZone { get ; set ; }
        [DataType("timestamptz")] public TimeSpan? Delay { get ; set ; }
        /// <summary>
        /// Mapped to the jsonb column type, so the database expects this string to hold JSON text
        /// when the row is saved.
        /// </summary>
        [Column(TypeName = "jsonb")] public string ExtendedData { get ; set ; }
        public string ExchangeName { get ; set ; }
        public string RoutingKey { get ; set ; }
        public string Headers { get ; set ; }
        public string MessageType { get ; set ; }
        public int? Priority { get ; set ; }
        public string ReplyToQueue { get ; set ; }
        public bool? IsPersisted { get ; set ; }
        [DataType("timestamptz")] public DateTime? ExpirationTime { get ; set ; }
        public int? AccountingKey { get ; set ; }
        public Guid? ParentCorrelationId { get ; set ; }
        public Guid? CorrelationId { get ; set ; }
        public Guid? TrackingNumber { get ; set ; }
        public Guid? ActionId { get ; set ; }
        public Guid? EventId { get ; set ; }
        public Guid? ActivityId { get ; set ; }
        public Guid? ContractId { get ; set ; }
        /// <summary>
        /// Non-nullable, so a new record starts in state zero until set, unlike the nullable status
        /// ids beside it.
        /// </summary>
        public int CurrentState { get ; set ; }
        public Guid? CurrentStatusId { get ; set ; }
        public Guid? CurrentCommStatusId { get ; set ; }
        public Certification Certification { get; set ; }
        public bool? IsRequisite { get ; set ; }
        public bool? IsApproved { get ; set ; }
        [DataType("timestamptz")] public DateTime? ApprovedOn { get ; set ; }
        public Guid? ApprovedByEmployeeId { get ; set ; }
        public Guid? ApprovedByEmployerId { get ; set ; }
        /// <summary>
        /// Both are marked as generated by the database when a row is added, so values assigned in
        /// code before the first save should not be relied on.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get ; set ; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get ; set ; }
        public bool IsBroadcast { get ; set ; }
        public DateTime Timestamp { get ; set ; }
        public bool IsDownload { get ; set ; }
        public bool IsDeltaServe { get ; set ; }
        /// <summary>
        /// Creation and modification are each attributed separately to a user, an employee and an
        /// employer; all six ids are nullable and each has its own navigation on the entity and its
        /// own short DTO on the full DTO.
        /// </summary>
        public Guid? CreatedByUserId { get ; set ; }
        public Guid? ModifiedByUserId { get ; set ; }
        public Guid? CreatedByEmployeeId { get ; set ; }
        public Guid? CreatedByEmployerId { get ; set ; }
        public Guid? ModifiedByEmployeeId { get ; set ; }
        public Guid? ModifiedByEmployerId { get ; set ; }
    }
    /// <summary>
    /// Persisted shape: each ForeignKey attribute names the inherited id column through nameof, so
    /// renaming that property breaks the build instead of silently breaking the relation.
    /// </summary>
    public class VirtualMeetingDetailCommon : VirtualMeetingDetailCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey(nameof(SubcategoryTypeId))] public ISubCategory SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId comes from MainSubCategoryBaseEntity rather than the scalar list above, so
        /// this relation follows that inherited column.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))] public ISubCategory SubCategory { get; set; }
        [ForeignKey(nameof(GroupId))] public IGroup Group { get; set; }
        [ForeignKey(nameof(TeamId))] public ITeam Team { get; set; }
        [ForeignKey(nameof(VirtuaMeetingParticipatorContactId))] public IContact VirtuaMeetingParticipatorContact { get; set; }
        [ForeignKey(nameof(SubjectMatterConsentId))] public IConsent SubjectMatterConsent { get; set; }
        [ForeignKey(nameof(ProposerConsentId))] public IConsent ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))] public IConsent TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))] public IConsent ObjectConsent { get; set; }
        [ForeignKey(nameof(ActionId))] public IAction Action { get; set; }
        [ForeignKey(nameof(EventId))] public IEvent Event { get; set; }
        [ForeignKey(nameof(ActivityId))] public IActivity Activity { get; set; }
        [ForeignKey(nameof(ContractId))] public IContract Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))] public IStatus CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))] public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey(nameof(ApprovedByEmployeeId))] public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))] public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey(nameof(CreatedByUserId))] public IUser CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))] public IUser ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))] public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))] public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))] public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))] public IEmployer ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Outbound shape: each relation of the entity appears here under the same property name, but
    /// as a concrete short DTO class rather than the entity's interface type.
    /// </summary>
    public class VirtualMeetingDetailCommonDto : VirtualMeetingDetailCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public GroupCommonShortDto Group { get; set; }
        public TeamCommonShortDto Team { get; set; }
        public ContactCommonShortDto VirtuaMeetingParticipatorContact { get; set; }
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
    /// Both add nothing to the base, so they carry only the scalar columns and ids, never the
    /// related records.
    /// </summary>
    public class VirtualMeetingDetailCommonShortDto : VirtualMeetingDetailCommonBase { }
    public class VirtualMeetingDetailCommonModel : VirtualMeetingDetailCommonBase { }
}
