/*
 * Defines the stored shape of a tangible article condition record in layers. An abstract base
 * holds every scalar column: ids, routing and correlation fields, state, approval and audit
 * fields. An entity subclass adds interface-typed navigation properties, each bound by a
 * ForeignKey attribute to one of the base's id properties. Empty DTO and model subclasses reuse
 * the base, so they carry the same columns without related objects.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain.Entities.AccountManagement
{

    /// <summary>
    /// Holds only scalar values and ids, so every subclass shares the same columns; related rows
    /// are reachable only through the navigations on TangibleArticleConditionCommon.
    /// </summary>
    public abstract class TangibleArticleConditionCommonBase : MainSubCategoryBaseEntity, ITangibleArticleCondition
    {
        /// <summary>
        /// Always 70009 ((70 * 1000) + 9); the empty setter discards any assigned value, so a
        /// mapper or deserializer writing this property leaves it unchanged.
        /// </summary>
        public override int ConsentKey { get => (70 * 1000) + 9; set { } }
        public Guid? SubcategoryTypeId { get; set; } = null!;
        public string? ImagePath { get; set; } = null!;
        public string? Icon { get; set; } = null!;
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; } = null!;
        public Guid? ProposerConsentId { get; set; } = null!;
        public Guid? ProposerId { get; set; } = null!;
        public Guid? TransactionConsentId { get; set; } = null!;
        public Guid? TransactionId { get; set; } = null!;
        public Guid? ObjectConsentId { get; set; } = null!;
        public Guid? ObjectId { get; set; } = null!;

        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so the string must be valid JSON text when written.
        /// It starts null; null! only silences the compiler's nullable warning, as it does for the
        /// other non-nullable strings below.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; } = null!;
        public string ExchangeName { get; set; } = null!;
        public string RoutingKey { get; set; } = null!;
        public string Headers { get; set; } = null!;
        public string MessageType { get; set; } = null!;
        public int? Priority { get; set; } = null!;
        public string ReplyToQueue { get; set; } = null!;
        public bool? IsPersisted { get; set; } = null!;

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } = null!;
        /// <summary>
        /// Starts at 0 rather than null, unlike the neighbouring nullable ids and flags.
        /// </summary>
        public int? AccountingKey { get; set; } = 0;
        public Guid? ParentCorrelationId { get; set; } = null!;
        public Guid? CorrelationId { get; set; } = null!;
        public Guid? TrackingNumber { get; set; } = null!;
        public Guid? ActionId { get; set; } = null!;
        public Guid? EventId { get; set; } = null!;
        public Guid? ActivityId { get; set; } = null!;
        public Guid? ContractId { get; set; } = null!;
        /// <summary>
        /// Kept as a plain int whose default is the numeric value of TransactionState.Supports; any
        /// int can be assigned, with no check against the enum.
        /// </summary>
        public int CurrentState { get; set; } = (int)TransactionState.Supports;
        public Guid? CurrentStatusId { get; set; } = null!;
        public Guid? CurrentCommStatusId { get; set; } = null!;

        public Certification Certification { get; set; } = Certification.NotDefine;
        public bool? IsRequisite { get; set; } = null!;
        public bool? IsApproved { get; set; } = null!;

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; } = null!;
        public Guid? ApprovedByEmployeeId { get; set; } = null!;
        public Guid? ApprovedByEmployerId { get; set; } = null!;

        /// <summary>
        /// Marked as generated by the database on insert, as is SyncId below, so the 0 default is
        /// only a placeholder. Read both back after saving rather than assigning them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; } = false;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        public Guid? CreatedByEmployeeId { get; set; } = null!;
        public Guid? CreatedByEmployerId { get; set; } = null!;
        public Guid? ModifiedByEmployeeId { get; set; } = null!;
        public Guid? ModifiedByEmployerId { get; set; } = null!;
    }




    /// <summary>
    /// Each ForeignKey attribute names, as a string, the id property that holds its link. Renaming
    /// an id property therefore means changing the matching string here too.
    /// </summary>
    public class TangibleArticleConditionCommon : 
        TangibleArticleConditionCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; } = null!;

        /// <summary>
        /// Unlike the other keys named here, SubCategoryId is not declared by
        /// TangibleArticleConditionCommonBase itself.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; } = null!;

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; } = null!;

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; } = null!;

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; } = null!;

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; } = null!;

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; } = null!;

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; } = null!;

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; } = null!;

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; } = null!;

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; } = null!;

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; } = null!;
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; } = null!;

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; } = null!;
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; } = null!;

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; } = null!;

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; } = null!;

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; } = null!;
    }




    /// <summary>
    /// Inherits only scalar columns and no navigations, so a record copied into it keeps related
    /// ids but not related objects.
    /// </summary>
    public class TangibleArticleConditionCommonShortDto : 
        TangibleArticleConditionCommonBase
    {
    }



    /// <summary>
    /// Adds nothing to the short DTO, so the two expose the same members.
    /// </summary>
    public class TangibleArticleConditionCommonDto : 
        TangibleArticleConditionCommonShortDto
    {
    }



    /// <summary>
    /// A further scalar-only view of the base, parallel to the DTOs and likewise inheriting the
    /// fixed ConsentKey.
    /// </summary>
    public class TangibleArticleConditionCommonModel : 
        TangibleArticleConditionCommonBase {}

}
