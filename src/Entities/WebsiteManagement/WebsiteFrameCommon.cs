/*
 * Defines the stored shape of a website frame. An abstract base holds every scalar column and
 * every Guid? key, and three concrete types differ only in what they attach to those keys.
 * WebsiteFrameCommon adds navigation properties, each tied by a ForeignKey attribute to a base
 * key, so EF Core uses that key for the relation. WebsiteFrameCommonDto reuses the same navigation
 * names with short DTO types, and the short DTO and model types add nothing. Because all four
 * share the base, they expose the same column set.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WebThemeManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// SubCategoryId, named below in a ForeignKey attribute, is inherited from
    /// MainSubCategoryBaseEntity rather than declared here, as is whatever ConsentKey overrides.
    /// </summary>
    public abstract class WebsiteFrameCommonBase : MainSubCategoryBaseEntity, IWebsiteFrame
    {
        /// <summary>
        /// The getter always returns 10406 and the setter discards its value, so every frame
        /// reports the same key and writes to this property have no effect.
        /// </summary>
        public override int ConsentKey
        {
            get => 10406;
            set { }
        }

        #region IWebsiteFrame - WebsiteFrameCommon
        /// <summary>
        /// Each nullable Guid here is a key to a related row; null means no such relation, and the
        /// entity type below adds the matching navigation.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public string? URLSlug { get; set; }
        public Guid? MakeId { get; set; }
        public Guid? ThemeFrameId { get; set; }
        public Guid? WebsiteFrameLinkingId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string? ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Not generated on insert, so EF Core sends the value set here, zero by default, when
        /// adding a row.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }
        public string? HtmlCSS { get; set; }
        public string? HtmlJson { get; set; }
        public string? HtmlData { get; set; }
        public string? HtmlCode { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Not nullable, so an unset frame holds the enum's zero value rather than null.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #endregion

        #region IFlexDataRoute

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the string must be valid JSON when saved or the
        /// database rejects the row.
        /// </summary>
        [Column("ExtendedData", TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion

        #region ITransitRoute

        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }

        #endregion

        #region ICorrelation

        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// The type name timestamptz is given here through the DataType attribute, unlike
        /// ExtendedData, which uses Column TypeName.
        /// </summary>
        [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion

        #region IStateFul

        /// <summary>
        /// Not nullable, so a new frame starts in state 0, while the status ids below may stay
        /// null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region IApprobationBase

        /// <summary>
        /// Non-nullable like Infographic, so it takes its type's default when not set.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region IBaseEntity

        /// <summary>
        /// Generated by the database on insert, so a Version set in code is not sent when the row
        /// is added, the opposite of ViewsCount.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Unlike ExpirationTime and ApprovedOn, this DateTime carries no timestamptz marking and
        /// is not nullable.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion

        #region IEmployeeBase

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
    }

    /// <summary>
    /// Entity form of the frame. Every ForeignKey attribute names a Guid? declared in the base, so
    /// the relation uses that existing column instead of a key EF Core would add itself.
    /// </summary>
    public class WebsiteFrameCommon : WebsiteFrameCommonBase
    {
        #region IWebsiteFrame

        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// Points at the same ISubCategory type as SubcategoryType, but through the inherited
        /// SubCategoryId, so the two can reference different rows.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey(nameof(MakeId))] public IMake? Make { get; set; }
        [ForeignKey(nameof(ThemeFrameId))]
        public IThemeFrame? ThemeFrame { get; set; }
        [ForeignKey(nameof(WebsiteFrameLinkingId))]
        public ILinkingKey? WebsiteFrameLinking { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three IConsent navigations, each on its own key, let one frame reference up to three
        /// distinct consent rows.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        #endregion

        #region IStateful

        /// <summary>
        /// These keys come from the ICorrelation region of the base, even though the navigations
        /// sit under IStateful.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))] public IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }
        /// <summary>
        /// The blank line does not detach this attribute; it still applies to CurrentCommStatus.
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]

        public ICommStatus? CurrentCommStatus { get; set; }

        #endregion


        #region IApprobationBase

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        #endregion

        #region IEmployeeBase

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }
        /// <summary>
        /// As with CurrentCommStatus, the attribute applies across the blank line to
        /// ModifiedByEmployee.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployeeId))]

        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion
    }


    /// <summary>
    /// DTO form: the navigation names match the entity's one for one, but the types are short DTOs
    /// and have no ForeignKey attributes. The base's Column and DatabaseGenerated attributes are
    /// still inherited.
    /// </summary>
    public class WebsiteFrameCommonDto : WebsiteFrameCommonBase
    {
        #region IWebsiteFrame

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public MakeCommonShortDto? Make { get; set; }
        public ThemeFrameCommonShortDto? ThemeFrame { get; set; }
        public LinkingKeyCommonShortDto? WebsiteFrameLinking { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #endregion

        #region IStateful

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion

        #region IApprobationBase

        /// <summary>
        /// Approval, creation and modification each carry an employee DTO and an employer DTO,
        /// filled independently.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #endregion

        #region IEmployeeBase

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        
        #endregion
    }

    /// <summary>
    /// Adds no members, so it carries only the base's columns and keys, with no related objects.
    /// </summary>
    public class WebsiteFrameCommonShortDto : WebsiteFrameCommonBase
    {
    }


    /// <summary>
    /// Like the short DTO, it carries only the base members, with no navigations.
    /// </summary>
    public class WebsiteFrameCommonModel : WebsiteFrameCommonBase
    {
    }
}
