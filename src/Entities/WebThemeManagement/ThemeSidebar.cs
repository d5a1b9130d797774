/*
 * Defines how a theme sidebar is stored, and the types that carry that same data elsewhere.
 * ThemeSidebarCommonBase holds every scalar column: layout, HTML content, consent links, messaging
 * fields, approval keys and audit keys. Each concrete class inherits that same set.
 * ThemeSidebarCommon adds EF Core navigations, each following one of those Guid keys.
 * ThemeSidebarCommonDto puts short DTOs under the same member names, so a mapper can pair entity
 * and DTO member by member. The short DTO and model classes add nothing and carry only the
 * scalars.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement;

#region "base"

/// <summary>
/// Abstract, so it is used only through the four classes below; a column added here appears at once
/// in the entity, both DTOs and the model.
/// </summary>
public abstract class ThemeSidebarCommonBase : MainSubCategoryBaseEntity, IThemeSidebar
    {
        /// <summary>
        /// The getter always returns the fixed 10310 and the setter discards its value, so neither
        /// an assignment nor a mapped value changes what is read back for a sidebar.
        /// </summary>
        public override int ConsentKey { get => 10310; set { } }

        public Guid?  SubcategoryTypeId { get; set; }
        public Guid?  MakeId { get; set; }
        public Guid?  SidebarId { get; set; }
        public Guid?  SidebarLinkingId { get; set; }
        public string?  Description { get; set; }
        public int?  DescriptionLingoKey { get; set; }
        public bool?  IsMain { get; set; }
        public int?  MinWidthInPercent { get; set; }
        public int?  MaxHightInPixel { get; set; }
        /// <summary>
        /// ViewportSize is free text while ViewportMinSize and ViewportMaxSize are numbers; nothing
        /// in this type checks that the minimum is below the maximum or that the numbers agree with
        /// the text.
        /// </summary>
        public string?  ViewportSize { get; set; }
        public int?  ViewportMinSize { get; set; }
        public int?  ViewportMaxSize { get; set; }
        /// <summary>
        /// Not database-generated, so the value set in code before saving, zero by default, is what
        /// gets stored on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int  ViewsCount { get; set; }
        /// <summary>
        /// The two menu flags are independent nullable values, so a sidebar may be marked left,
        /// right, both or neither, and null is a state distinct from false.
        /// </summary>
        public bool?  IsLeftMenu { get; set; }
        public bool?  IsRightMenu { get; set; }
        public string?  HtmlCSS { get; set; }
        public string?  HtmlJson { get; set; }
        public string?  HtmlData { get; set; }
        public string?  HtmlCode { get; set; }
        public string?  ImagePath { get; set; }
        public string?  Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so a new instance holds the enum's zero value until something sets
        /// it.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid?  PrivacyPolicyId { get; set; }
        public Guid?  ProposerConsentId { get; set; }
        public Guid?  ProposerId { get; set; }
        public Guid?  TransactionConsentId { get; set; }
        public Guid?  TransactionId { get; set; }
        public Guid?  ObjectConsentId { get; set; }
        public Guid?  ObjectId { get; set; }
        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so a non-null value must be valid JSON text or the
        /// database rejects the write; null is still allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string?  ExtendedData { get; set; }
        /// <summary>
        /// These messaging fields are plain stored values; nothing in this type sends or routes
        /// anything with them.
        /// </summary>
        public string?  ExchangeName { get; set; }
        public string?  RoutingKey { get; set; }
        public string?  Headers { get; set; }
        public string?  MessageType { get; set; }
        public int?  Priority { get; set; }
        public string?  ReplyToQueue { get; set; }
        public bool?  IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime?  ExpirationTime { get; set; }
        public int?  AccountingKey { get; set; }
        public Guid?  ParentCorrelationId { get; set; }
        public Guid?  CorrelationId { get; set; }
        public Guid?  TrackingNumber { get; set; }
        public Guid?  ActionId { get; set; }
        public Guid?  EventId { get; set; }
        public Guid?  ActivityId { get; set; }
        public Guid?  ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int that starts at 0, unlike the optional status keys
        /// beside it.
        /// </summary>
        public int  CurrentState { get; set; }
        public Guid?  CurrentStatusId { get; set; }
        public Guid?  CurrentCommStatusId { get; set; }
        /// <summary>
        /// Declared with new, so it hides any inherited member named Certification; code reading
        /// through a base-typed reference reaches the hidden member, not this one.
        /// </summary>
        public new Certification Certification { get; set; }
        public bool?  IsRequisite { get; set; }
        public bool?  IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime?  ApprovedOn { get; set; }
        public Guid?  ApprovedByEmployeeId { get; set; }
        public Guid?  ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Marked as generated on add, so when Version and SyncId are left at 0 on insert the
        /// database supplies them, and EF Core reads the stored values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int  Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int  SyncId { get; set; }
        /// <summary>
        /// None of these is nullable, so the flags default to false and Timestamp to
        /// DateTime.MinValue unless code sets them.
        /// </summary>
        public bool  IsBroadcast { get; set; }
        public DateTime  Timestamp { get; set; }
        public bool  IsDownload { get; set; }
        public bool  IsDeltaServe { get; set; }
        /// <summary>
        /// Audit keys come in employee and employer pairs, each optional, so a record may name
        /// either creator, both or none.
        /// </summary>
        public Guid?  CreatedByEmployeeId { get; set; }
        public Guid?  CreatedByEmployerId { get; set; }
        public Guid?  ModifiedByEmployeeId { get; set; }
        public Guid?  ModifiedByEmployerId { get; set; }
    }
/// <summary>
/// Each navigation is bound by its ForeignKey attribute to the named Guid? key; since each such key
/// is nullable, each relationship is optional, and a null key leaves its navigation null.
/// </summary>
public class ThemeSidebarCommon : ThemeSidebarCommonBase
{
    #region Navigation-Links

    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory; only the key names in their
    /// attributes keep them two separate relationships.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }

    /// <summary>
    /// Sidebar and SidebarLinking likewise share ILinkingKey and are told apart only by SidebarId
    /// versus SidebarLinkingId.
    /// </summary>
    [ForeignKey("SidebarId")]
    public ILinkingKey? Sidebar { get; set; }

    [ForeignKey("SidebarLinkingId")]
    public ILinkingKey? SidebarLinking { get; set; }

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
    /// Approval names an employee and an employer separately, matching the pair of approval keys on
    /// the base.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // AuditTrail
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}
/// <summary>
/// Uses the same member names as the entity's navigations but with short DTO types; the properties
/// are not initialized, so they stay null until something fills them.
/// </summary>
public class ThemeSidebarCommonDto : ThemeSidebarCommonBase
{
    #region Navigation-Links

    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public MakeCommonShortDto Make { get; set; }
    public LinkingKeyCommonShortDto Sidebar { get; set; }
    public LinkingKeyCommonShortDto SidebarLinking { get; set; }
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

    #endregion
}

/// <summary>
/// Adds no members, so it carries only the inherited scalar columns and keys, never related
/// objects.
/// </summary>
public class ThemeSidebarCommonShortDto : ThemeSidebarCommonBase
{
}

/// <summary>
/// Same shape as the short DTO: the inherited scalars with no navigations.
/// </summary>
public class ThemeSidebarCommonModel : ThemeSidebarCommonBase
{
}
#endregion
