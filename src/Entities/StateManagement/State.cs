/*
 * Defines the stored shape of a state record and the transfer shapes built on it. StateCommonBase
 * holds every scalar column and link id, and each other class here derives from it. StateCommon
 * adds navigations bound to those ids through ForeignKey attributes. StateCommonDto replaces each
 * navigation with a same-named short DTO. StateCommonShortDto and StateCommonModel add nothing.
 * Because the ids live in the base, all four shapes carry the same keys and scalar values, and
 * only the two richer classes hold linked objects.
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
    /// Declares only keys and values and no navigation properties, so any class deriving from it
    /// gets the ids without the linked objects.
    /// </summary>
    public abstract class StateCommonBase : MainSubCategoryBaseEntity , IState
    {
        /// <summary>
        /// The getter always returns the State member of ConsentList cast to int, and the empty
        /// setter discards any assigned value. A mapper or deserializer that writes this property
        /// therefore leaves it unchanged.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.State; set { } }        
        public Guid? SubcategoryTypeId { get; set; }        
        public int StateCode { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Phase Phase { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each consent id is paired with a subject id. Only the consent ids get navigations on
        /// StateCommon; ProposerId, TransactionId and ObjectId stay bare ids with no ForeignKey
        /// link.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }


        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so a non-null value must be valid JSON text or the
        /// database rejects the write; null is stored as SQL NULL.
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

        /// <summary>
        /// ExpirationTime and ApprovedOn are the only members in this class tagged with the custom
        /// DataType name timestamptz.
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
        /// These three ids back the ParentState, CurrentStatus and CurrentCommStatus navigations on
        /// StateCommon. CurrentStateId surfaces there as ParentState, and it has no link in this
        /// code to the int CurrentState member at the end of the class.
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
        /// Both are identity columns: the database generates Version and SyncId when a row is
        /// inserted, and EF Core reads the generated values back into the entity.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public int CurrentState { get; set; }
    }


    /// <summary>
    /// Entity form of a state. Each navigation names its backing id in StateCommonBase through
    /// ForeignKey, so the id property and the navigation describe one relationship.
    /// </summary>
    public class StateCommon : StateCommonBase, IMainSubCategoryBaseEntity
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
        [ForeignKey("CurrentStateId")]
        public IState? ParentState { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }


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
    /// Every navigation of StateCommon reappears here under the same name but typed as a short DTO,
    /// so nested objects carry scalar fields and ids rather than full entities.
    /// </summary>
    public class StateCommonDto : StateCommonBase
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
        /// <summary>
        /// StateCommonShortDto adds no properties to StateCommonBase, so the parent's own
        /// ParentState is not carried through this type.
        /// </summary>
        public StateCommonShortDto? ParentState { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Concrete type with exactly the base members, which lets the abstract base be instantiated
    /// with nothing added.
    /// </summary>
    public class StateCommonShortDto : StateCommonBase
    {
    }

    /// <summary>
    /// Like StateCommonShortDto, this holds exactly the base members; the two differ only in name.
    /// </summary>
    public class StateCommonModel : StateCommonBase
    {

    }
}
