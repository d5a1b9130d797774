/*
 * Stores a web frame: its URL slug, keywords with a PostgreSQL full-text vector, two jsonb
 * columns, publish and view state, and links to consents, workflow records and the employees or
 * employers who created, approved or modified it. The abstract base holds the foreign-key ids, and
 * the persisted subclass maps each id to a navigation. The short DTO mirrors those navigations as
 * nested short DTOs, and the full DTO inherits it unchanged. The model inherits only the base.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement;
public abstract class WebFrameCommonBase : MainSubCategoryBaseEntity, IWebFrame {
    public Guid WebFrameConsentId { get; set; }
    /// <summary>
    /// Always the WebframeDesign key; the setter drops any assigned value.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentKeyEnum.WebframeDesign; set { } }
    public string URLSlug { get; set; } = default!;
    public Guid? WebFrameTypeId { get; set; }
    public string? MetaKeywords { get; set; }
    /// <summary>
    /// NpgsqlTsVector maps to a PostgreSQL tsvector column used for full-text search. The default!
    /// only silences the nullable warning, so the property is null until it is assigned or loaded.
    /// </summary>
    public NpgsqlTsVector NormalizedKeywords { get; set; } = default!;
    public int? MetaKeywordsLingoKey { get; set; }
    /// <summary>
    /// With jsonb, PostgreSQL parses the text on write, so the string must be valid JSON or the
    /// save fails.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string WebsiteBaseFrame { get; set; } = default!;
    /// <summary>
    /// Not database generated, so a value written here on insert is the stored one.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
	public int ViewsCount { get; set; }
    /// <summary>
    /// Stored as jsonb, so a non-null value must be valid JSON; null is allowed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? CICDYAML { get; set; }
    public bool? IsPublish { get; set; }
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
	public Guid? ActionId { get; set; }
	public Guid? EventId { get; set; }
	public Guid? ActivityId { get; set; }
	public Guid? ContractId { get; set; }
	public Guid? CurrentStatusId { get; set; }
	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }
	public Guid? CreatedByEmployeeId { get; set; }
	public Guid? CreatedByEmployerId { get; set; }
	public Guid? ModifiedByEmployeeId { get; set; }
	public Guid? ModifiedByEmployerId { get; set; }
}
public class WebFrameCommon : WebFrameCommonBase {
    [ForeignKey("WebFrameConsentId")]
    public IConsent WebFrameConsent { get; set; } = default!;
    /// <summary>
    /// SubCategory and WebFrameType both point to ISubCategory. Each needs its ForeignKey attribute
    /// to bind to its own id column.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
    [ForeignKey("WebFrameTypeId")]
    public ISubCategory? WebFrameType { get; set; }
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
public class WebFrameCommonShortDto : WebFrameCommonBase {
    /// <summary>
    /// Each property here reuses the name of a navigation on WebFrameCommon but holds the related
    /// record's short DTO. Matching by name can therefore pair them.
    /// </summary>
    public  ConsentCommonShortDto WebFrameConsent { get; set; } = default!;
    public  SubCategoryCommonShortDto WebFrameType { get; set; }
    public  ConsentCommonShortDto? ProposerConsent { get; set; }
    public  ConsentCommonShortDto? TransactionConsent { get; set; }
    public  ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public  EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public  EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public  EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Adds nothing to the short DTO, so both carry the same nested objects.
/// </summary>
public class WebFrameCommonDto : WebFrameCommonShortDto {
}
/// <summary>
/// Inherits only the base, so it has the id columns but none of the nested related objects.
/// </summary>
public class WebFrameCommonModel : WebFrameCommonBase {
}
