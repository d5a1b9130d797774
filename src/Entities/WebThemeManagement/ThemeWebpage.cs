/*
 * Defines how a webpage is stored, and the types that carry it, in the same layered pattern as the
 * sidebar types. WebpageCommonBase holds the scalar columns; in place of sidebar layout fields it
 * has a URL slug, PostgreSQL full-text keyword vectors, home, protection and publish flags, and a
 * page rank. WebpageCommon adds EF Core navigations over the base's Guid keys, and
 * WebpageCommonDto exposes short DTOs under the same names. The short DTO and model add nothing to
 * the base. Unlike the sidebar, no Make or Sidebar relationships exist here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement;

#region "base"

public abstract class WebpageCommonBase : MainSubCategoryBaseEntity, IWebpage
    {
        /// <summary>
        /// Returns the fixed 10205 and ignores assignments, so every webpage reports that value no
        /// matter what is mapped into it.
        /// </summary>
        public override int ConsentKey { get => 10205; set { } }

        public Guid?  SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nothing in this type requires the slug to be present, unique or URL-safe.
        /// </summary>
        public string?  URLSlug { get; set; }
        /// <summary>
        /// NpgsqlTsVector maps to a PostgreSQL tsvector column, which holds lexemes for full-text
        /// matching rather than the raw keyword text; MetaKeywords and NormalizedKeywords are set
        /// separately, and nothing here keeps them in step.
        /// </summary>
        public NpgsqlTsVector?  MetaKeywords { get; set; }
        public NpgsqlTsVector?  NormalizedKeywords { get; set; }
        public int?  MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// ViewsCount here is not database-generated, so code must set and
        /// increment it itself.
        /// </summary>
        public int  ViewsCount { get; set; }
        /// <summary>
        /// These flags are nullable, so each has three states, and a query must treat null apart
        /// from false.
        /// </summary>
        public bool?  IsHome { get; set; }
        public bool?  IsProtected { get; set; }
        public bool ?  IsPublish { get; set; }
        /// <summary>
        /// PageRank is non-nullable and starts at 0; no range is enforced here.
        /// </summary>
        public int  PageRank { get; set; }
        public string?  HtmlCSS { get; set; }
        public string?  HtmlJson { get; set; }
        public string?  HtmlData { get; set; }
        public string?  HtmlCode { get; set; }
        public string?  ImagePath { get; set; }
        public string?  Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid?  PrivacyPolicyId { get; set; }
        public Guid?  ProposerConsentId { get; set; }
        public Guid?  ProposerId { get; set; }
        public Guid?  TransactionConsentId { get; set; }
        public Guid?  TransactionId { get; set; }
        public Guid?  ObjectConsentId { get; set; }
        public Guid?  ObjectId { get; set; }
        /// <summary>
        /// Mapped to a jsonb column, so a non-null value must be valid JSON or PostgreSQL rejects
        /// the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string?  ExtendedData { get; set; }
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
        public int  CurrentState { get; set; }
        public Guid?  CurrentStatusId { get; set; }
        public Guid?  CurrentCommStatusId { get; set; }
        /// <summary>
        /// The new modifier hides any inherited Certification, so only a reference typed as
        /// WebpageCommonBase or a derived class sees this property.
        /// </summary>
        public new Certification Certification { get; set; }
        public bool?  IsRequisite { get; set; }
        public bool?  IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime?  ApprovedOn { get; set; }
        public Guid?  ApprovedByEmployeeId { get; set; }
        public Guid?  ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Generated on add: when left at 0, the database assigns Version and SyncId on insert, and
        /// EF Core reads them back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int  Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int  SyncId { get; set; }
        public bool  IsBroadcast { get; set; }
        public DateTime  Timestamp { get; set; }
        public bool  IsDownload { get; set; }
        public bool  IsDeltaServe { get; set; }
        public Guid?  CreatedByEmployeeId { get; set; }
        public Guid?  CreatedByEmployerId { get; set; }
        public Guid?  ModifiedByEmployeeId { get; set; }
        public Guid?  ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each navigation follows the Guid? key named in its ForeignKey attribute; each of those keys is
/// nullable, so every relationship here is optional.
/// </summary>
public class WebpageCommon : WebpageCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation-Links

    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// Shares ISubCategory with SubcategoryType above; only the key names keep the two
    /// relationships apart.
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
/// Mirrors WebpageCommon's navigation names with short DTO types; these properties are
/// uninitialized, so they are null until populated.
/// </summary>
public class WebpageCommonDto : WebpageCommonBase
{
    #region Navigation-Links
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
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
/// Carries only the inherited scalars and keys, with no related objects.
/// </summary>
public class WebpageCommonShortDto : WebpageCommonBase
{
}

/// <summary>
/// Same inherited shape as the short DTO, with nothing added.
/// </summary>
public class WebpageCommonModel : WebpageCommonBase
{
}
#endregion
