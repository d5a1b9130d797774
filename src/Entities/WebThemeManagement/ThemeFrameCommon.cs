namespace Zennovik.Core.Domain.Entities.WebThemeManagement;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

#endregion

/// <summary>
/// Shared shape for a theme frame: the entity, its full DTO, short DTO and model all inherit these
/// scalar columns and add only navigations or nothing, so a column added here appears in every form
/// at once.
/// </summary>
public abstract class ThemeFrameCommonBase : MainSubCategoryBaseEntity, IThemeFrame
{
    /// <summary>
    /// The setter discards its value, so this key always reads 10_306 whatever a mapper or
    /// deserializer assigns; the header base uses 10_307, and the two must stay distinct.
    /// </summary>
    public override int ConsentKey { get => 10_306; set { } }

    #region SubCategory

    public Guid? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }

    #endregion SubCategory

    #region Make

    public Guid? MakeId { get; set; }

    #endregion Make

    #region ThemeFrame

    public Guid? WebFrameId { get; set; }
    public Guid? WebFrameLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public bool? IsMain { get; set; }

    #region Set Size

    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }

    #endregion

    #region Set View

    /// <summary>
    /// Not database generated, so Entity Framework sends the instance value on insert; a new
    /// instance starts at zero views.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }

    #endregion

    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    #endregion ThemeFrame

    #region Policy

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Policy

    #region Consent

    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    #endregion Consent

    #region FlexData

    /// <summary>
    /// Stored as a PostgreSQL jsonb column through Npgsql, so the string must hold valid JSON or
    /// the insert or update fails; null is allowed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    #endregion FlexData

    #region Transit

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// DataType is a display and validation hint, not a column mapping, so it does not by itself
    /// set the column type.
    /// </summary>
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    #endregion Transit

    #region Correlation

    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    #endregion Correlation

    #region Track and Trace

    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    #endregion Track and Trace
    #region State Streght

    /// <summary>
    /// Non-nullable, so a record that never sets it is stored with state 0.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Fully qualified, which keeps it apart from any Certification type brought in by the other
    /// using directives.
    /// </summary>
    public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

    #endregion State Streght
    #region Approbation

    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion Approbation
    #region DataSynchronization

    /// <summary>
    /// Gets or sets the version of the entity.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Gets or sets the synchronization identifier used to identify records that need to be synchronized.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the record has been broadcasted to all dependent systems.
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Gets or sets the timestamp when the record was last updated.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the record has been sent down to all dependent systems.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the record has been served as a delta from the Master Systems.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    #endregion DataSynchronization
    #region Uuids

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion Uuids
}

/// <summary>
/// Persisted entity: each navigation below is tied by ForeignKey to a nullable Guid in the base, so
/// every relation is optional and a null key leaves its navigation null.
/// </summary>
public class ThemeFrameCommon : ThemeFrameCommonBase
{
    #region SubCategory

    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is not declared in the base shown here; it comes from
    /// MainSubCategoryBaseEntity, so renaming it there breaks this attribute.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    #endregion SubCategory

    #region Make
    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }
    #endregion Make

    #region ThemeFrame
    /// <summary>
    /// WebFrame and WebFrameLinking both point at ILinkingKey through separate keys, so one record
    /// can refer to two different linking keys.
    /// </summary>
    [ForeignKey(nameof(WebFrameId))]
    public ILinkingKey? WebFrame { get; set; }

    [ForeignKey(nameof(WebFrameLinkingId))]
    public ILinkingKey? WebFrameLinking { get; set; }
    #endregion ThemeFrame

    #region Policy
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    #endregion Policy

    #region Consent
    #region ProposerConsent

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    #endregion ProposerConsent

    #region TransactionConsent

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    #endregion TransactionConsent

    #region ObjectConsent

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    #endregion ObjectConsent
    #endregion Consent
    #region StateManagement


    #region TrackAndTrace

    /// <summary>
    ///     Navigation entity that represents the Action associated with the model by its Key.
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    /// <summary>
    ///     Navigation entity that represents the Event associated with the model by its Key.
    /// </summary>
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    /// <summary>
    ///     Navigation entity that represents the Activity associated with the model by its Key.
    /// </summary>
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    /// <summary>
    ///     Navigation entity that represents the Contract associated with the model by its Key.
    /// </summary>
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    #endregion TrackAndTrace
    #region StateStreghts

    /// <summary>
    ///     Navigation entity that represents the IStatus associated with the model by its Key.
    /// </summary>
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    ///     Navigation entity that represents the ICommStatus associated with the model by its Key.
    /// </summary>
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion StateStreghts
    #endregion StateManagement
    #region Approbation

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion Approbation
    #region Uuids

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Uuids
}

/// <summary>
/// Transfer form: the navigations are replaced with short DTOs of the same names, so a mapper can
/// match them by name onto the entity's interface-typed navigations.
/// </summary>
public class ThemeFrameCommonDto : ThemeFrameCommonBase
{
    #region SubCategory

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    #endregion SubCategory
    #region Make

    public MakeCommonShortDto? Make { get; set; }

    #endregion Make
    #region ThemeFrame

    public LinkingKeyCommonShortDto? WebFrame { get; set; }
    public LinkingKeyCommonShortDto? WebFrameLinking { get; set; }

    #endregion ThemeFrame
    #region Policy
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    #endregion Policy
    #region Consent

    #region ProposerConsent

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    #endregion ProposerConsent

    #region TransactionConsent

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    #endregion TransactionConsent

    #region ObjectConsent

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    #endregion ObjectConsent

    #endregion Consent
    #region StateManagement

    #region StateManagement

    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    #endregion StateManagement

    #endregion StateManagement
    #region Approbation

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion Approbation
    #region Uuids

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion Uuids
}

/// <summary>
/// Short and model forms add nothing, so they carry only the scalar columns and no nested objects.
/// </summary>
public class ThemeFrameCommonShortDto : ThemeFrameCommonBase
{
}

public class ThemeFrameCommonModel : ThemeFrameCommonBase
{
}
