/*
 * Describes the record linking a user to an employer, built the same way as the employee-side
 * record: an abstract base of scalar columns and four derived shapes. UserEmployerCommon binds
 * navigation properties to the base ids with ForeignKey attributes, with Employer in place of
 * Employee. UserEmployerCommonDto swaps each navigation for a short DTO of the same name, and the
 * short DTO and model classes add no members. Apart from EmployerId, the base differs from the
 * employee one only in its fixed consent key and in UserId being nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public abstract class UserEmployerCommonBase : MainSubCategoryBaseEntity, IUserEmployer
    {
        /// <summary>
        /// Returns 10711 on every read, and writes are silently discarded by the empty setter.
        /// </summary>
        public override int ConsentKey { get => 10711; set { } }


        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// A non-nullable int, so it reads as 0 until set.
        /// </summary>
        public int EmployeeNo { get; set; }
        public Guid? EmployerId { get; set; }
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
        /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON or the save fails in
        /// the database.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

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
        /// CurrentState, CurrentStatusId and CurrentCommStatusId are separate columns, and no code
        /// here derives one from another.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }

        /// <summary>
        /// Nothing links IsApproved to ApprovedOn or the approver ids, and each nullable flag has
        /// three states: null, false and true.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as database identity values, so EF Core expects the
        /// database to produce them on insert and reads them back afterwards.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is stored as DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }


        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Nullable, unlike the employee side, so an employer record may have no user id and
        /// readers need a null check.
        /// </summary>
        public Guid? UserId { get; set; }
    }



    /// <summary>
    /// Each navigation names its key column explicitly because several share a target type, for
    /// example four IEmployee and three IEmployer references. Without these attributes, EF Core
    /// could not tell which id backs which navigation.
    /// </summary>
    public class UserEmployerCommon : UserEmployerCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// Uses SubCategoryId, while SubcategoryType above uses SubcategoryTypeId, even though both
        /// point at ISubCategory.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// This navigation points at IEmployer through EmployerId, and it is the only one that
        /// differs from the employee entity.
        /// </summary>
        [ForeignKey("EmployerId")]
        public IEmployer Employer { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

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
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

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
    /// Pairs each entity navigation with a short DTO under the same name, so the related objects
    /// sit next to their ids in one flat object.
    /// </summary>
    public class UserEmployerCommonDto : UserEmployerCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public EmployerCommonShortDto Employer { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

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

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }



    /// <summary>
    /// Adds no members and carries only the base columns.
    /// </summary>
    public class UserEmployerCommonShortDto : UserEmployerCommonBase
    {
    }


    public class UserEmployerCommonModel : UserEmployerCommonBase
    {
    }
}
