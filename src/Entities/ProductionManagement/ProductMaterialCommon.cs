/*
 * Declares the product-material record in four shapes that share one abstract set of scalar
 * columns. ProductMaterialCommonBase holds the ids, consent, messaging, approval, sync and audit
 * columns. ProductMaterialCommon adds an interface-typed navigation for each foreign-key id.
 * ProductMaterialCommonDto puts a short DTO under each of those navigation names. The short DTO
 * and the model add nothing. A column added to the base appears in all four shapes at once, but a
 * new navigation has to be added to both the entity and the DTO by hand to keep them in step.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.LingoManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Abstract, so it is never created on its own. It only supplies the shared columns, which is
    /// why the entity, DTO, short DTO and model all carry the same ids and flags.
    /// </summary>
    public abstract class ProductMaterialCommonBase : MainSubCategoryBaseEntity, IProductMaterial
    {

        public Guid? GoodId { get; set; }

        /// <summary>
        /// ConsentKey is fixed at 20106 for every product-material record. The getter returns the
        /// constant and the empty setter discards any assigned value, so mapping or deserializing
        /// another number into it has no effect. The detail record uses 20107 the same way.
        /// </summary>
        public override int ConsentKey { get => 20106; set { } }
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as identity, so the database supplies the value on insert and code creating a
        /// record does not need to set it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ProductMaterialNo { get; set; }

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
        /// Stored as a PostgreSQL jsonb column, so when it is not null the string must be valid
        /// JSON for the save to succeed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// ExchangeName through ExpirationTime are nullable columns with no defaults or checks in
        /// this type, so null is their unset state.
        /// </summary>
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
        /// CurrentState is a non-nullable int, so a new record starts at 0 unless it is set.
        /// CurrentStatusId and CurrentCommStatusId stay null instead.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset record holds the enum's zero value rather than null.
        /// </summary>
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }


        /// <summary>
        /// Version and SyncId are identity-generated like ProductMaterialNo, so all three come from
        /// the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }


        /// <summary>
        /// Non-nullable and not database-generated, so a record that never has it set carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }


        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Creator and modifier are each tracked three ways, as user, employee and employer. All
        /// six ids are nullable and independent, and each has a matching navigation and short DTO
        /// below.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

    }


    /// <summary>
    /// Persisted shape. Each navigation is typed as an interface and tied by a ForeignKey string to
    /// an id column. Those strings are not checked by the compiler, so renaming an id means editing
    /// the matching string here too.
    /// </summary>
    public class ProductMaterialCommon : ProductMaterialCommonBase, IProductMaterial
    {

        /// <summary>
        /// Good is an IGood here, as on the detail record.
        /// </summary>
        [ForeignKey("GoodId")]
        public IGood? Good { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory both resolve to ISubCategory but through different keys,
        /// so one record can point at two subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent are three separate IConsent links.
        /// ProposerId, TransactionId and ObjectId have no navigation and stay bare ids.
        /// </summary>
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
        /// Approval is linked to an employee and an employer independently. No rule here ties these
        /// to IsApproved or ApprovedOn.
        /// </summary>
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
    /// Transfer shape: the base columns plus a short DTO under each navigation name used on
    /// ProductMaterialCommon, so related records travel as summaries.
    /// </summary>
    public class ProductMaterialCommonDto : ProductMaterialCommonBase
    {

        public GoodCommonShortDto? Good { get; set; }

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

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing, so it carries only the base's scalar columns and ids, with no related records.
    /// </summary>
    public class ProductMaterialCommonShortDto : ProductMaterialCommonBase
    {

    }

    /// <summary>
    /// Like the short DTO, it holds the base columns alone.
    /// </summary>
    public class ProductMaterialCommonModel: ProductMaterialCommonBase
    {

    }
}
