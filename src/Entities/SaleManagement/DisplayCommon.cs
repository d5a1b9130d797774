/*
 * Describes a display record as an abstract base of scalar columns and four classes that share
 * them. The base holds foreign-key ids, a jsonb text payload, message-routing fields, approval and
 * audit ids, and two counters the database generates, and fixes ConsentKey to one constant.
 * DisplayCommon adds a navigation for most ids, each tied to its id by a ForeignKey string.
 * DisplayCommonDto replaces each navigation with a short DTO under the same name.
 * DisplayCommonShortDto and DisplayCommonModel add nothing, so they carry the base columns only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using Microsoft.AspNetCore.Identity;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Every class below inherits these columns, so adding or renaming a property here changes the
    /// entity, both DTOs and the model together. A rename also has to be repeated in the matching
    /// ForeignKey string in DisplayCommon.
    /// </summary>
    public abstract class DisplayCommonBase : MainSubCategoryBaseEntity, IDisplay
    {
        /// <summary>
        /// The getter returns 10517 and the empty setter drops any assigned value, so reading
        /// ConsentKey after setting it still gives 10517 in every derived class.
        /// </summary>
        public override int ConsentKey { get => 10517; set { } }
        //Sub-Category
        public Guid? SubcategoryTypeId { get; set; }

        //Privacy-Policy
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each get a consent id beside their own id. The pairs
        /// are separate nullable columns, and nothing in these types requires both halves to be
        /// set.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        //Proposer
        public Guid? ProposerId { get; set; }

        //Transaction-Consent
        public Guid? TransactionConsentId { get; set; }

        //Transaction
        public Guid? TransactionId { get; set; }


        //Action-Consent
        public Guid? ObjectConsentId { get; set; }

        //Action-Object
        public Guid? ObjectId { get; set; }

        //Extended data
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        //Transportation
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Together with ExchangeName, these describe how the record is sent as a message. All are
        /// nullable, so a null Priority or IsPersisted is distinct from 0 or false.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        //MassTransite 
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        /// <summary>
        /// Held as a raw id next to CorrelationId; these types neither load nor check the parent
        /// record it names.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        //Correlation Id Identify more than a single message
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        //Action
        public Guid? ActionId { get; set; }

        //Event
        public Guid? EventId { get; set; }

        //Activity
        public Guid? ActivityId { get; set; }

        //Contract
        public Guid? ContractId { get; set; }

        // Current State
        public int CurrentState { get; set; }

        //Status
        public Guid? CurrentStatusId { get; set; }

        //Communication Status
        public Guid? CurrentCommStatusId { get; set; }

        //Certification status
        public Certification Certification { get; set; }

        //Approbation
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval columns are independent: setting IsApproved does not fill ApprovedOn or an
        /// approver id, so callers must update them together to keep the record consistent.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //Version control
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        //Synchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These are plain booleans that default to false on a new instance, unlike Version and
        /// SyncId above, which the database fills in when the row is added.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //Employee
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Creator and modifier are each kept as an employee id and an employer id, all nullable,
        /// so a row may record neither.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The mapping matches the ForeignKey strings to property names at runtime, so they must be
    /// kept in step with DisplayCommonBase by hand. SubCategory uses SubCategoryId rather than
    /// SubcategoryTypeId, so the two sub-category links live in different columns.
    /// </summary>
    public class DisplayCommon : DisplayCommonBase, IMainSubCategoryBaseEntity
    {
        //Sub-Category type
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        //Sub-Category
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        //Privacy-Policy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        //Proposer-Consent
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        //Transaction-Consent
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        //Action-Consent
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }


        //Action
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        //Event
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        //Activity
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        //Contract
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        //Status
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        //Communication Status
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        //Approbation
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        //Employee Common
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
    /// Its eighteen nested properties match DisplayCommon's navigations by name and replace each
    /// with a short DTO. Every base id stays alongside, so a payload carries both the key and its
    /// summary.
    /// </summary>
    public class DisplayCommonDto : DisplayCommonBase
    {
        //Sub-Category type
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        //Sub-Category
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        //Privacy-Policy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        //Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        //Consent
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        //Consent
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        //Action
        public ActionCommonShortDto? Action { get; set; }

        //Event
        public EventCommonShortDto? Event { get; set; }

        //Activity
        public ActivityCommonShortDto? Activity { get; set; }

        //Contract
        public ContractCommonShortDto? Contract { get; set; }

        //Status
        public StatusCommonShortDto? CurrentStatus { get; set; }

        //Comm-Status
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        //Employee
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Employer references map to EmployerCommonShortDto and employee ones to
        /// EmployeeCommonShortDto, following the IEmployee and IEmployer split in DisplayCommon.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Declares no members, so it exposes only the base columns with no nested summaries;
    /// DisplayCommonModel below has the same shape.
    /// </summary>
    public class DisplayCommonShortDto : DisplayCommonBase
    {
    }

    // <summary>
    // Represents the DisplayCommonModel class.
    // </summary>
    public class DisplayCommonModel : DisplayCommonBase
    {
    }

}
