/*
 * Defines the quantifiable-attribute record in four shapes over one abstract scalar base. The base
 * holds the columns, and QuantifiableAttributeCommon adds Entity Framework navigations tied to
 * those columns by ForeignKey attributes. QuantifiableAttributeCommonDto replaces each navigation
 * with the referenced record's short DTO under the same name, while the short DTO and the model
 * add nothing. Creation and modification are recorded for a user as well as for an employee and an
 * employer. The attribute refers to an ILinkingKey through AttributeLinkingId and keeps extension
 * data as PostgreSQL jsonb.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Abstract, so only the derived shapes are created. Its properties, together with those
    /// inherited from MainSubCategoryBaseEntity, satisfy the listed interfaces.
    /// </summary>
    public abstract class QuantifiableAttributeCommonBase : MainSubCategoryBaseEntity,
                     IQuantifiableAttribute,
                     IProposerConsentPath,
                     INavigationAccessPath,
                     IFlexDataRoute,
                     ITransitRoute,
                     IMassTransitRoute,
                     ITransactionStatus,
                     IApprobationBase,
                     IDataSynchronization,
                     IUserBase,
                     IEmployeeBase
    {
        /// <summary>
        /// ConsentKey is fixed: the getter always returns 20120 and any assigned value is
        /// discarded, so every instance reports the same key.
        /// </summary>
        public override int ConsentKey { get => 20120; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable, so an attribute may exist with no linking key. The matching navigation is
        /// AttributeLinking in QuantifiableAttributeCommon.
        /// </summary>
        public Guid? AttributeLinkingId { get; set; }
        /// <summary>
        /// Heading and Description each have a separate int? key column. The text and the key are
        /// independent, and nothing here keeps them in step.
        /// </summary>
        public string? Heading { get; set; }
        public int? HeadingLingoKey { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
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
        /// Stored as PostgreSQL jsonb, so the string must be valid JSON when saved. Whitespace and
        /// key order are not preserved.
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
        /// A non-nullable int, so a record never assigned a state holds 0.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Database-generated: while the property holds 0, the database assigns Version on insert
        /// and Entity Framework reads it back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId is generated on insert in the same way as Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// User audit ids sit alongside the employee and employer ids below. Creation and
        /// modification can therefore each record a user, an employee and an employer at once, all
        /// optional.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Entity shape for persistence. Each navigation is interface-typed and bound through
    /// ForeignKey to a nullable id, so every relationship here is optional.
    /// </summary>
    public class QuantifiableAttributeCommon : QuantifiableAttributeCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        /// <summary>
        /// Tied to AttributeLinkingId; a null id leaves this navigation with no target.
        /// </summary>
        [ForeignKey("AttributeLinkingId")]
        public ILinkingKey AttributeLinking { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share IConsent, so each needs its own id for Entity
        /// Framework to keep them as distinct relationships.
        /// </summary>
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
        /// <summary>
        /// These user references are separate from the employee and employer audit navigations that
        /// follow.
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
    /// Carries the same 21 navigations as QuantifiableAttributeCommon under identical names, each
    /// typed as the target's short DTO, so a name-based mapper can fill them one to one.
    /// </summary>
    public class QuantifiableAttributeCommonDto : QuantifiableAttributeCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public LinkingKeyCommonShortDto AttributeLinking { get; set; }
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
        /// <summary>
        /// User audit references mirror the entity's CreatedByUser and ModifiedByUser.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Adds nothing to the base, so it holds only scalar columns and ids, with no related records
    /// attached.
    /// </summary>
    public class QuantifiableAttributeCommonShortDto : QuantifiableAttributeCommonBase
    {
        // No additional shallow/navigation properties required in the short DTO.
    }
    // Base (immediate next level) model for Quantifiable Attribute.
    public class QuantifiableAttributeCommonModel : QuantifiableAttributeCommonBase
    {
        // No additional scalar/navigation properties required for the immediate next level.
    }

}
