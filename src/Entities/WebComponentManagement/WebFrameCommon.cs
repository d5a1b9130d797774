/*
 * Defines the web frame record as an abstract column base plus several concrete shapes, laid out
 * like the web component types but with frame fields: a URL slug, a frame linking id, image path
 * and infographic choice in place of raw object bytes, size limit, meta, tag and object path.
 * WebFrameCommon joins the base's id columns to Entity Framework navigations through ForeignKey
 * strings, and WebFrameCommonDto mirrors each navigation by name with a short DTO.
 * WebFrameCommonShortDto and WebFrameCommonModel carry the base columns only. Audit ids cover
 * employees and employers; the frame types have no user audit fields.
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
    public abstract class WebFrameCommonBase: MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IWebFrame, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Returns 10200 on every read and setting it does nothing, so a frame and a component
        /// report different fixed keys regardless of their data.
        /// </summary>
        public override int ConsentKey { get => 10200; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// URLSlug is a free string with no length, format or uniqueness rule declared on it here.
        /// </summary>
        public string URLSlug { get; set; }
        public Guid? MakeId { get; set; }
        /// <summary>
        /// FrameLinkingId pairs with the FrameLinking navigation below, as ComponentLinkingId does
        /// with ComponentLinking in the component types.
        /// </summary>
        public Guid? FrameLinkingId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        public int? MinWidthInPercent { get; set; }
        /// <summary>
        /// Width, height and viewport limits are nullable, so an absent limit is null rather than
        /// zero; their relative order is not checked here.
        /// </summary>
        public int? MaxHightInPixel { get; set; }
        public string ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Not store-generated, so the count set in code, zero for a new frame, is what gets saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }
        public string HtmlCSS { get; set; }
        public string HtmlJson { get; set; }
        public string HtmlData { get; set; }
        public string HtmlCode { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// New frames start with InfographicType.None and Certification.None, so unset choices
        /// persist as None.
        /// </summary>
        public InfographicType Infographic { get; set; } = InfographicType.None;
        
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Of the proposer, transaction and object ids, only the consent ids gain navigations
        /// below; ProposerId, TransactionId and ObjectId stay plain values.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// PostgreSQL parses jsonb text on write, so ExtendedData must hold valid JSON or the save
        /// fails.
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
        /// CurrentState is a bare int, while the two status ids beside it each resolve to a
        /// navigation in WebFrameCommon.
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
        /// Identity marks Version and SyncId as assigned by the database on insert, with Entity
        /// Framework copying the stored values back into the entity after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Timestamp is not nullable, so a frame saved without setting it carries
        /// DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }



    /// <summary>
    /// Entity form: each ForeignKey string must match an id property name, so SubcategoryTypeId and
    /// SubCategoryId select different columns for the two ISubCategory navigations.
    /// </summary>
    public class WebFrameCommon : WebFrameCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public IMake Make { get; set; }
        [ForeignKey("FrameLinkingId")]
        public ILinkingKey FrameLinking { get; set; }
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
        /// Audit navigations here cover employees and employers only; WebFrameCommon has no
        /// CreatedByUser or ModifiedByUser.
        /// </summary>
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
    /// Output shape with 20 short-DTO properties, one for each navigation in WebFrameCommon and
    /// under the same name.
    /// </summary>
    public class WebFrameCommonDto : WebFrameCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public MakeCommonShortDto Make { get; set; }
        public LinkingKeyCommonShortDto FrameLinking { get; set; }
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
    /// ShortDto and Model add no members, so they carry only the base's columns, without related
    /// objects.
    /// </summary>
    public class WebFrameCommonShortDto : WebFrameCommonBase { }
    public class WebFrameCommonModel : WebFrameCommonBase
    {
    }


}
