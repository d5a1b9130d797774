/*
 * Describes the record linking a user to an employee as plain data in four shapes that share one
 * abstract base. The base holds every scalar column: related-record ids, message routing fields,
 * state and approval fields, sync counters and audit ids. UserEmployeeCommon adds EF Core
 * navigation properties, each bound to one of those ids through a ForeignKey attribute.
 * UserEmployeeCommonDto replaces each navigation with a short DTO of the same name. The short DTO
 * and model classes add nothing, and no member has logic, so keeping fields consistent is up to
 * the callers.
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
    public abstract class UserEmployeeCommonBase : MainSubCategoryBaseEntity, IUserEmployee
    {
        /// <summary>
        /// Every read returns 10710 and the empty setter drops any assigned value, so a serializer
        /// or mapper writing this property cannot change it.
        /// </summary>
        public override int ConsentKey { get => 10710; set { } }


        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public int EmployeeNo { get; set; }
        public Guid? EmployeeId { get; set; }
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
        /// Maps the column to PostgreSQL jsonb, so the database rejects a non-null string that is
        /// not valid JSON when it is saved.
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
        /// CurrentState is a bare int stored beside CurrentStatusId, and nothing here keeps the two
        /// in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }

        /// <summary>
        /// The approval fields are independent: setting IsApproved does not fill ApprovedOn or
        /// either approver id, and a null IsApproved is distinct from false.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// EF Core treats Version as generated by the database on insert and reads the generated
        /// value back after saving, so a value assigned in code before the insert should not be
        /// relied on. The same holds for SyncId below.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so a record saved without setting it stores DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }


        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Non-nullable here, so the record always carries a user id, which is Guid.Empty when
        /// unset; the employer counterpart declares UserId as Guid?.
        /// </summary>
        public Guid UserId { get; set; }
    }



    /// <summary>
    /// Several navigations share a target type: four reference IEmployee, two IEmployer and two
    /// ISubCategory. The ForeignKey attribute on each one tells EF Core which id column backs it.
    /// </summary>
    public class UserEmployeeCommon : UserEmployeeCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// Backed by SubCategoryId, not SubcategoryTypeId. The two ISubCategory navigations differ
        /// only in which key they use.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("EmployeeId")]
        public IEmployee Employee { get; set; }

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
    /// Holds one short DTO per entity navigation under the same property name, nineteen in all,
    /// alongside the base ids those objects correspond to.
    /// </summary>
    public class UserEmployeeCommonDto : UserEmployeeCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public EmployeeCommonShortDto Employee { get; set; }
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
    /// Adds no members, so it carries only the base scalars and no related objects.
    /// </summary>
    public class UserEmployeeCommonShortDto : UserEmployeeCommonBase
    {
    }


    public class UserEmployeeCommonModel : UserEmployeeCommonBase
    {
    }
}
