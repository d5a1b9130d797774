/*
 * Defines one stored shape and several transfer shapes for a theme header record. An abstract base
 * holds every scalar column and foreign key id: layout sizes, slide speeds, HTML content, consent
 * links, messaging fields, correlation, approval, synchronization and audit ids. ThemeHeaderCommon
 * adds navigation properties, each bound by ForeignKey to one of those ids. ThemeHeaderCommonDto
 * swaps each navigation for a short DTO of the same name, and two empty classes carry the scalar
 * columns alone. All four share the base, so an id is the same property in every shape.
 */
namespace Zennovik.Core.Domain.Entities.WebThemeManagement;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

#endregion

public abstract class ThemeHeaderCommonBase : MainSubCategoryBaseEntity, IThemeHeader
{
    /// <summary>
    /// The getter returns the fixed 10_307 and the setter discards its value, so every header of
    /// every derived class reports the same key, and assigning ConsentKey in code or through a
    /// mapper changes nothing.
    /// </summary>
    public override int ConsentKey { get => 10_307; set { } }

    #region SubCategory

    public Guid? SubcategoryTypeId { get; set; }

    #endregion SubCategory
    #region Make

    public Guid? MakeId { get; set; }

    #endregion Make
    #region ThemeHeader

    /// <summary>
    /// Points at another theme header: ThemeHeaderCommon binds it to an IThemeHeader navigation,
    /// the same interface this base implements, so one header can reference another; null means no
    /// linked header.
    /// </summary>
    public Guid? ThemeHeaderId { get; set; }
    /// <summary>
    /// AddressId, ContactId, PhoneNumberId, SocialMediaId and HeaderLinkingId each back a
    /// navigation in ThemeHeaderCommon and a short DTO in ThemeHeaderCommonDto; all are nullable,
    /// so a header can exist with none of them set.
    /// </summary>
    public Guid? AddressId { get; set; }
    public Guid? ContactId { get; set; }
    public Guid? PhoneNumberId { get; set; }
    public Guid? SocialMediaId { get; set; }
    public Guid? HeaderLinkingId { get; set; }

    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// Nullable, so the flag has three states and null is not the same as false; any check on it
    /// has to handle null.
    /// </summary>
    public bool? IsMain { get; set; }

    #region SetSpeed

    /// <summary>
    /// Minimum, maximum and default slide speeds are independent nullable values; nothing here
    /// checks that the default lies between the other two or that the minimum is not larger than
    /// the maximum.
    /// </summary>
    [DataType("timestamptz")] public TimeSpan? MinSlideSpeed { get; set; }

    [DataType("timestamptz")] public TimeSpan? MaxSlideSpeed { get; set; }

    [DataType("timestamptz")] public TimeSpan? DefaultSlideSpeed { get; set; }
    public string? SpeedUnit { get; set; }

    #endregion

    #region Set Size

    /// <summary>
    /// No range is enforced on these sizes, so a width percent above 100 or a viewport minimum
    /// above its maximum is stored as given.
    /// </summary>
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }

    #endregion

    #region Set View

    /// <summary>
    /// Not database generated: the value assigned in code is sent on insert, starting at zero.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }

    #endregion

    public bool? IsNavBar { get; set; }

    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Not nullable, unlike most fields around it: a new instance holds the enum's zero value until
    /// it is set.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// The two alignment flags are separate columns; nothing here stops both from being true, or
    /// both from being null.
    /// </summary>
    public bool? IsLeftAlign { get; set; }
    public bool? IsRightAlign { get; set; }

    #endregion ThemeHeader
    #region Policy

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Policy

    #region Consent

    /// <summary>
    /// In each consent pair only the ...ConsentId member has a ForeignKey navigation in
    /// ThemeHeaderCommon; ProposerId, TransactionId and ObjectId stay plain ids with no navigation.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    #endregion Consent

    #region FlexData

    /// <summary>
    /// Mapped to a PostgreSQL jsonb column, so the string must be valid JSON when saved or the
    /// database rejects the write; null stores SQL NULL.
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

    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    #endregion Transit

    #region Correlation

    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    #endregion Correlation

    #region Track and Trace

    /// <summary>
    /// TrackingNumber has no navigation; each of the four ids after it backs a ForeignKey
    /// navigation in ThemeHeaderCommon.
    /// </summary>
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    #endregion Track and Trace
    #region State Streght

    /// <summary>
    /// Not nullable, so a new instance starts at state 0 and Certification at its enum's zero
    /// value, while the two status ids beside them may stay null.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

    #endregion State Streght
    #region Approbation

    public bool? IsRequisite { get; set; }
    /// <summary>
    /// IsApproved, ApprovedOn and the two approver ids are set independently; no code here keeps
    /// them consistent with one another.
    /// </summary>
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

    /// <summary>
    /// Employee and employer ids are separate nullable columns, so a record may name either, both
    /// or neither as creator or modifier.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion Uuids
}

/// <summary>
/// Each navigation below is tied by ForeignKey(nameof(...)) to an id in the base, so renaming an id
/// there must keep these nameof references matching; the navigations are typed by interfaces.
/// </summary>
public class ThemeHeaderCommon : ThemeHeaderCommonBase
{
    #region SubCategory

    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is not declared in ThemeHeaderCommonBase; it is inherited through
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    #endregion SubCategory
    #region Make
    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }

    #endregion Make

    #region ThemeHeader

    /// <summary>
    /// Self-reference: the related record is another theme header, found through ThemeHeaderId.
    /// </summary>
    [ForeignKey(nameof(ThemeHeaderId))]
    public IThemeHeader? ThemeHeader { get; set; }

    [ForeignKey(nameof(AddressId))]
    public IAddress? Address { get; set; }

    [ForeignKey(nameof(ContactId))]
    public IContact? Contact { get; set; }

    [ForeignKey(nameof(PhoneNumberId))]
    public IPhoneNumber? PhoneNumber { get; set; }

    [ForeignKey(nameof(SocialMediaId))]
    public ISocialMedia? SocialMedia { get; set; }

    [ForeignKey(nameof(HeaderLinkingId))]
    public ILinkingKey? HeaderLinking { get; set; }

    #endregion ThemeHeader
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
/// Replaces each navigation of ThemeHeaderCommon with a short DTO under the same name, while the
/// scalar ids come from the shared base.
/// </summary>
public class ThemeHeaderCommonDto : ThemeHeaderCommonBase
{
    #region SubCategory

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    #endregion SubCategory
    #region Make

    public MakeCommonShortDto? Make { get; set; }

    #endregion Make
    #region ThemeHeader

    /// <summary>
    /// Typed as the short DTO, which has no nested objects, so a linked header carries its columns
    /// only and a chain of headers is expanded one level, not recursively.
    /// </summary>
    public ThemeHeaderCommonShortDto? ThemeHeader { get; set; }
    public AddressCommonShortDto? Address { get; set; }
    public ContactCommonShortDto? Contact { get; set; }
    public PhoneNumberCommonShortDto? PhoneNumber { get; set; }
    public SocialMediaCommonShortDto? SocialMedia { get; set; }
    public LinkingKeyCommonShortDto? HeaderLinking { get; set; }

    #endregion ThemeHeader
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
/// Carries every scalar column of the base and no nested objects, which lets ThemeHeaderCommonDto
/// embed a linked header without further nesting.
/// </summary>
public class ThemeHeaderCommonShortDto : ThemeHeaderCommonBase
{
}

/// <summary>
/// Holds the same scalar columns as the short DTO and nothing more; the two differ only by type.
/// </summary>
public class ThemeHeaderCommonModel : ThemeHeaderCommonBase
{
}
