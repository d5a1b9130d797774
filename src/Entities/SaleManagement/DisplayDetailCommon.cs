/*
 * Describes a display-detail record with the same column layout as the display record: an abstract
 * base of scalar ids, a jsonb payload, and message-routing, approval, sync and audit fields, with
 * ConsentKey fixed to its own constant. DisplayDetailCommon adds navigations bound by ForeignKey
 * names. DisplayDetailCommonDto swaps those navigations for same-named short DTOs, and the short
 * DTO and model classes carry the base columns alone. No type here derives from the display
 * classes, so a change to one layout must be repeated in the other by hand.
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
    /// Columns declared here reach all four derived classes. Because the base implements
    /// IDisplayDetail, the DTO and model classes also satisfy that interface.
    /// </summary>
    public abstract class DisplayDetailCommonBase : MainSubCategoryBaseEntity, IDisplayDetail
    {
        /// <summary>
        /// Reads as 10518 whatever is assigned, because the setter body is empty. This constant is
        /// the only member that differs from the display types' base, which returns 10517.
        /// </summary>
        public override int ConsentKey { get => 10518; set { } }
        //Sub-Category
        public Guid? SubcategoryTypeId { get; set; }

        //Privacy-Policy
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Consent ids sit beside the ids they relate to: proposer, transaction and object. Only
        /// the consent ids gain navigations in DisplayDetailCommon; the others stay bare Guids.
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
        /// Routing data is optional throughout: an unset RoutingKey, Headers or MessageType is
        /// null. Headers is plain text with no jsonb column type, unlike ExtendedData.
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
        /// ParentCorrelationId and CorrelationId are independent nullable ids, so a detail row can
        /// carry a correlation id without a parent, or the reverse.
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
        /// Nothing ties IsApproved to ApprovedOn or the approver ids, so a row can claim approval
        /// with no date or approver unless the caller writes all of them.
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
        /// These three flags default to false; only Version and SyncId above are generated by the
        /// database when the row is added.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //Employee Common
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The ForeignKey names here are strings resolved against DisplayDetailCommonBase's properties
    /// when the mapping is built, so a rename there must be repeated in the matching string. The
    /// two sub-category navigations use different keys, SubcategoryTypeId and SubCategoryId.
    /// </summary>
    public class DisplayDetailCommon : DisplayDetailCommonBase, IMainSubCategoryBaseEntity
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
    /// Carries every base column plus one short DTO per DisplayDetailCommon navigation under the
    /// same name, giving callers both the raw id and a summary of the linked record.
    /// </summary>
    public class DisplayDetailCommonDto : DisplayDetailCommonBase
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
        /// Every approver, creator and modifier link keeps the employee/employer split, typed as
        /// EmployeeCommonShortDto or EmployerCommonShortDto accordingly.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Has no members of its own: it and DisplayDetailCommonModel below expose the base columns
    /// only, without nested summaries.
    /// </summary>
    public class DisplayDetailCommonShortDto : DisplayDetailCommonBase
    {
    }

    // <summary>
    // Represents the DisplayDetailCommonModel class.
    // </summary>
    public class DisplayDetailCommonModel : DisplayDetailCommonBase
    {
    }

}
