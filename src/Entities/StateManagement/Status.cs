/*
 * Defines the stored shape of a status record and the transfer shapes derived from it, laid out
 * like the state classes. StatusCommonBase carries all scalar columns and link ids. StatusCommon
 * adds navigations bound to those ids with ForeignKey attributes, and StatusCommonDto replaces
 * each navigation with a same-named short DTO. StatusCommonShortDto and StatusCommonModel are
 * concrete copies of the base with nothing added. Unlike a state, a status also has a completion
 * percentage and creating and modifying user ids, and those user ids appear as navigations or DTOs
 * on the richer classes.
 */
using Newtonsoft.Json;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    /// <summary>
    /// Holds keys and values only and no navigations, so every status shape below shares one set of
    /// ids; a member changed here changes all four of them.
    /// </summary>
    public abstract class StatusCommonBase : MainSubCategoryBaseEntity , IStatus
    {
        /// <summary>
        /// The getter always returns the Status member of ConsentList as an int, and the empty
        /// setter ignores writes, so the value cannot differ between records.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.Status; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// A plain int with no uniqueness or range rule in this class; a new instance starts at
        /// zero.
        /// </summary>
        public int StatusCode { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Phase Phase { get; set; }
        /// <summary>
        /// No bounds are enforced here, so this type accepts any decimal, including negative
        /// values.
        /// </summary>
        public decimal CompletionPercentage { get; set; }

        public Guid? PrivacyPolicyId { get; set; }


        /// <summary>
        /// Only the consent ids have navigations on StatusCommon; ProposerId, TransactionId and
        /// ObjectId remain bare ids.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }


        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so non-null text must be valid JSON for the write
        /// to succeed.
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
        /// On StatusCommon, CurrentStateId is exposed as the State navigation, while the state
        /// classes expose their CurrentStateId as ParentState. The two families use different names
        /// for the same kind of link.
        /// </summary>
        public Guid? CurrentStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        public Core.Domain.Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Identity columns generated by the database on insert; EF Core copies the generated
        /// values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// These user ids sit alongside the employee and employer ids below. The state classes have
        /// no user ids, so these two are the audit links a status has and a state lacks.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public int CurrentState { get; set; }
    }


    /// <summary>
    /// Entity form of a status. Each navigation is tied by ForeignKey to its id in
    /// StatusCommonBase, and the id and navigation describe one relationship.
    /// </summary>
    public class StatusCommon : StatusCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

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

        /// <summary>
        /// Named State rather than ParentState; StatusCommonDto uses the same name, typed as a
        /// StateCommonShortDto.
        /// </summary>
        [ForeignKey("CurrentStateId")]
        public IState? State { get; set; }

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
    /// Mirrors every navigation of StatusCommon by name, including the user audit links, but types
    /// each as a short DTO holding scalar fields and ids.
    /// </summary>
    public class StatusCommonDto : StatusCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public StateCommonShortDto? State { get; set; }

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
    /// Concrete type with only the base members; it has no navigations or nested DTOs of its own.
    /// </summary>
    public class StatusCommonShortDto : StatusCommonBase
    {
    }

    /// <summary>
    /// Holds the same members as StatusCommonShortDto, which lets the abstract base be instantiated
    /// under a separate name.
    /// </summary>
    public class StatusCommonModel : StatusCommonBase
    {
    }


}
