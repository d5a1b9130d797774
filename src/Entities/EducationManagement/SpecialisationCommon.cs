/*
 * Defines one specialisation record in four shapes, with the same layout as the qualification
 * types: an abstract base of scalar columns, a persisted entity with navigation links, a full DTO
 * with short-DTO links, and a short DTO and a model with no links. The base differs only in its
 * ConsentKey constant and the ISpecialisation interface it implements. Keys are nullable Guids,
 * and the entity maps each one to an interface-typed link through a ForeignKey attribute that
 * names the key by string. Columns added to the base reach all four shapes together.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using MongoDB.Bson;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Microsoft.AspNetCore.Http.Features;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.EducationManagement
{
    /// <summary>
    /// Abstract, so only the concrete shapes below are created. They all share these columns.
    /// </summary>
    public abstract class SpecialisationCommonBase : MainSubCategoryBaseEntity, ISpecialisation
    {
        /// <summary>
        /// Reads always return 50015, and the empty setter discards any written value, so assigning
        /// ConsentKey has no effect on any of the shapes.
        /// </summary>
        public override int ConsentKey { get => 50015; set { } }
        /// <summary>
        /// All keys are nullable Guids, so each related row is optional. A null InstitutionId means
        /// the entity has no Institution to load.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? InstitutionId { get; set; }
        public Guid? UserId { get; set; }
        /// <summary>
        /// Nullable booleans give three states: true, false, and unset while still null.
        /// </summary>
        public bool? IsUploaded { get; set; }
        public bool? IsVerified { get; set; }
        /// <summary>
        /// Nullable like the other key columns, so it stays empty until an employee verifies the
        /// record.
        /// </summary>
        public Guid? VerifiedByEmployeeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Only the three consent ids among these get links on the entity. ProposerId,
        /// TransactionId and ObjectId are stored values with no join.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region Time Properties
        /// <summary>
        /// DataType stores timestamptz as a custom data type name, here also on TimeSpan
        /// properties. The jsonb column below is mapped with Column(TypeName). StartDateTime cannot
        /// be null and defaults to DateTime.MinValue when never set.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string HLCTimeZone { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        #endregion

        #region FlexDataRoute Properties
        /// <summary>
        /// The string must hold valid JSON, because the jsonb column type rejects text that does
        /// not parse.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        #endregion

        #region Routing Entity
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion

        #region Track Identity Properties
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region Tansction Status
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A plain int that starts at 0, unlike the nullable CurrentStatusId and
        /// CurrentCommStatusId next to it.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region Usage
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        #endregion

        #region Accepted
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Track MasterData Version
        /// <summary>
        /// Both Version and SyncId are flagged as database-generated on insert, so their values
        /// come from the store.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and without the timestamptz marker used on the other date fields.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region Track Created/Added By User - Employee or Employer
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// The persisted shape. Every ForeignKey string must match a key property name exactly, so a
    /// renamed key needs its string renamed too, or the link loses its join.
    /// </summary>
    public class SpecialisationCommon : SpecialisationCommonBase, IMainSubCategoryBaseEntity
    {
        #region Foreign Key Navigation
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        /// <summary>
        /// Casing differs between the two subcategory links: SubcategoryTypeId here versus
        /// SubCategoryId, which SpecialisationCommonBase itself does not declare.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("InstitutionId")]
        public IInstitution Institution { get; set; }
        [ForeignKey("UserId")]
        public IUser User { get; set; }
        /// <summary>
        /// Joins on the nullable VerifiedByEmployeeId, so this link is optional, like the other
        /// links.
        /// </summary>
        [ForeignKey("VerifiedByEmployeeId")]
        public IEmployee VerifiedByEmployee { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion

        #region Workflow
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion

        #region Foreign Key Navigation
        /// <summary>
        /// Employee and employer approvers each have their own nullable key. Nothing in this class
        /// limits how many of the two are set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        #endregion

        #region Track User & Time
        /// <summary>
        /// Audit links follow the same employee-or-employer pairing, one nullable key per link.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// Same link names as the entity, typed as short DTOs instead of interfaces. Scalars and keys
    /// are inherited from the base.
    /// </summary>
    public class SpecialisationCommonDto : SpecialisationCommonBase
    {
        #region Foreign Key Navigation
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public InstitutionCommonShortDto Institution { get; set; }
        public UserCommonShortDto User { get; set; }
        public EmployeeCommonShortDto VerifiedByEmployee { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion

        #region Workflow
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion

        #region Foreign Key Navigation
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// Nothing added, so it holds only the base columns and no linked objects.
    /// </summary>
    public class SpecialisationCommonShortDto : SpecialisationCommonBase
    {
    }

    /// <summary>
    /// Identical in content to the short DTO: the base columns only.
    /// </summary>
    public class SpecialisationCommonModel : SpecialisationCommonBase
    {
    }
}
