/*
 * Declares a producer entity in three layers. An abstract base holds the columns, including a
 * database-generated producer number, a PostgreSQL polygon and two jsonb fields. An entity class
 * adds navigation properties bound to those id columns by foreign-key name. Transfer classes reuse
 * the same columns. The DTO replaces each navigation with a short summary object of the same name,
 * while the short DTO and model classes add nothing to the base.
 */
using NpgsqlTypes;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SupplyChainManagement
{
    public abstract class ProducerCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IProducer
    {
        public Guid? ProducerConsentId { get; set; }
        /// <summary>
        /// Always returns 19201, a different fixed key from other entity bases. The setter writes
        /// only to its value parameter, so assignments have no effect.
        /// </summary>
        public override int ConsentKey { get => 19201; set => value = 19201; }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database assigns the producer number on insert through an identity column. It is
        /// separate from the Guid ids in this class.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ProducerNo { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// A nullable PostgreSQL polygon mapped through Npgsql. A null value means no plan is
        /// stored.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Free-form administrative details stored as a jsonb column. PostgreSQL checks that the
        /// text is JSON on save, but nothing checks its structure.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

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
        /// A plain int that defaults to 0 when it is not set. It sits alongside the nullable status
        /// id foreign keys rather than replacing them.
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

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is stored as DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Adds the related records for the id columns it inherits. Each navigation is paired with its
    /// id by the name string in its ForeignKey attribute. Renaming an id property without also
    /// changing that string breaks the mapping.
    /// </summary>
    public class ProducerCommon : ProducerCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity
    {
        /// <summary>
        /// The consent id properties each get their own navigation, so one producer can point to up
        /// to four different consent records at once.
        /// </summary>
        [ForeignKey("ProducerConsentId")]
        public IConsent? ProducerConsent { get; set; }

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// The key is given only as the name SubCategoryId, which no property in this file
        /// declares. The mapping depends on a property with exactly that name existing on the
        /// entity.
        /// </summary>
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

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// The approver, creator and modifier each have both an employee and an employer
        /// navigation. Either one, both or neither can be loaded, depending on which ids are set.
        /// </summary>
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
    /// Keeps every column of the base and gives each related record a short DTO, using the same
    /// property names as the navigations on ProducerCommon. The raw ids and summaries of the linked
    /// records travel together, and name-based copying lines up one to one.
    /// </summary>
    public class ProducerCommonDto : ProducerCommonBase
    {
        public ConsentCommonShortDto? ProducerConsent { get; set; }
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
    /// Adds nothing to the base, so it carries the full column set and no related objects.
    /// </summary>
    public class ProducerCommonShortDto : ProducerCommonBase
    {

    }

    /// <summary>
    /// Has the same shape as the base with no navigations, like the short DTO, so the two can hold
    /// identical data.
    /// </summary>
    public class ProducerCommonModel : ProducerCommonBase
    {

    }
}
