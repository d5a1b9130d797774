/*
 * Defines the web component record in several shapes that share one abstract base.
 * WebComponentCommonBase carries every scalar column: layout limits, viewport bounds, HTML parts,
 * raw object bytes, consent and transaction ids, routing, correlation, state, approval, sync and
 * audit ids for users, employees and employers. WebComponentCommon adds the Entity Framework
 * navigations, each tied by a ForeignKey string to one of those id columns; WebComponentCommonDto
 * puts same-named short DTOs in their place; WebComponentCommonShortDto and
 * WebComponentCommonModel add nothing and carry the columns alone. No type has methods, so nothing
 * here enforces values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WebComponentManagement
{
    /// <summary>
    /// Unlike the frame base, it also implements IUserBase and carries CreatedByUserId and
    /// ModifiedByUserId next to the employee and employer audit ids.
    /// </summary>
    public abstract class WebComponentCommonBase: MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IWebComponent, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion,IUserBase, IEmployeeBase

    {
        /// <summary>
        /// Fixed at 10207 for all web components; the empty setter ignores assignments, so the key
        /// cannot be changed per instance.
        /// </summary>
        public override int ConsentKey { get => 10207; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? MakeId { get; set; }
        public Guid? ComponentLinkingId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        /// <summary>
        /// These limits are nullable, so each can be absent rather than zero; no code here keeps
        /// ViewportMinSize at or below ViewportMaxSize.
        /// </summary>
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Not store-generated, so the value set in code, zero for a new record, is the one
        /// persisted on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }
        /// <summary>
        /// ObjectData holds raw bytes in the row itself, so a query that loads whole entities also
        /// brings these bytes; SizeLimit next to it is not checked against their length here.
        /// </summary>
        public byte[] ObjectData { get; set; }
        public decimal? SizeLimit { get; set; }
        public string Meta { get; set; }
        public string Tag { get; set; }
        public string HtmlCSS { get; set; }
        public string HtmlJson { get; set; }
        public string HtmlData { get; set; }
        public string HtmlCode { get; set; }
        public string ObjectPath { get; set; }
        public string Icon { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId get no navigation in WebComponentCommon, while
        /// their matching consent ids do, so these three stay plain values.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Stored as PostgreSQL jsonb, which parses the text on write; a non-JSON string makes the
        /// save fail.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public Int32? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public Int32? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }


        /// <summary>
        /// CurrentState is a plain int with no navigation, whereas CurrentStatusId and
        /// CurrentCommStatusId each map to a status navigation in the entity class.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; } = Certification.None;
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both store-generated values that the database assigns on insert
        /// and Entity Framework copies back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }



    /// <summary>
    /// The entity form: each navigation's ForeignKey attribute names its id property by string, so
    /// renaming an id property without changing the matching string breaks that relation.
    /// </summary>
    public class WebComponentCommon : WebComponentCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        /// <summary>
        /// SubCategory and SubcategoryType both point at ISubCategory and are told apart only by
        /// their ForeignKey strings, SubCategoryId versus SubcategoryTypeId.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public IMake Make { get; set; }
        [ForeignKey("ComponentLinkingId")]
        public ILinkingKey ComponentLinking { get; set; }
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
        /// <summary>
        /// The user audit navigations appear in the component entity but not in WebFrameCommon,
        /// matching the extra user ids on this base.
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
    /// Output shape: every navigation of WebComponentCommon has a same-named property here typed as
    /// a short DTO, so the two classes line up by name, 22 properties each.
    /// </summary>
    public class WebComponentCommonDto : WebComponentCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public MakeCommonShortDto Make { get; set; }
        public LinkingKeyCommonShortDto ComponentLinking { get; set; }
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
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }
    /// <summary>
    /// ShortDto and Model add no members, so they expose only the base's columns with no related
    /// objects.
    /// </summary>
    public class WebComponentCommonShortDto : WebComponentCommonBase { }
    public class WebComponentCommonModel : WebComponentCommonBase
    {
    }

}
