/*
 * Defines one record shape for a theme footer and the four classes built on it.
 * ThemeFooterCommonBase holds every scalar column: footer layout and slide-speed settings, HTML
 * content, keys for address, contact, phone and social media records, consent and linking keys,
 * messaging fields, and approval and audit fields. ThemeFooterCommon exposes related records as
 * interface-typed navigations, each tied to a base key by a ForeignKey attribute.
 * ThemeFooterCommonDto uses the same names with short DTO types, and the ShortDto and Model
 * classes carry the base columns only. A new relation needs its key in the base and a matching
 * navigation in both the entity and the DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement;
/// <summary>
/// Abstract, so only the derived shapes are created, and each inherits the same scalar names and
/// types.
/// </summary>
public abstract class ThemeFooterCommonBase : MainSubCategoryBaseEntity, IThemeFooter
{
    /// <summary>
    /// The getter always returns 10308 and the setter ignores its argument, so every footer shape
    /// reports this value whatever is assigned.
    /// </summary>
    public override int ConsentKey { 
        get => 10308;
        set {}
    }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }
    /// <summary>
    /// FooterId and FooterLinkingId are separate keys, and both point at ILinkingKey records in the
    /// entity shape.
    /// </summary>
    public Guid? FooterId { get; set; }
    /// <summary>
    /// AddressId, ContactId, PhoneNumberId and SocialMediaId are independent optional keys; the
    /// footer may reference any combination of them.
    /// </summary>
    public Guid? AddressId { get; set; }
    public Guid? ContactId { get; set; }
    public Guid? PhoneNumberId { get; set; }
    public Guid? SocialMediaId { get; set; }
    public Guid? FooterLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// Nullable, so null is distinct from false, and callers must decide how to treat an unset
    /// value.
    /// </summary>
    public bool? IsMain { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? MinSlideSpeed { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? MaxSlideSpeed { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? DefaultSlideSpeed { get; set; }
    /// <summary>
    /// A free-text string stored alongside the TimeSpan values; no code here converts between the
    /// two or checks that they agree.
    /// </summary>
    public string? SpeedUnit { get; set; }
    /// <summary>
    /// No bounds are checked here: the percentage is not capped at 100, and the viewport minimum
    /// may exceed the maximum.
    /// </summary>
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Not database-generated, so EF Core writes the value set in code on insert, zero for a new
    /// record.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }
    
    /// <summary>
    /// Nullable flag, so three states (null, false, true) must be handled.
    /// </summary>
    public bool? IsFootBar { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Non-nullable enum, holding default(InfographicType) until assigned, unlike the nullable
    /// references around it.
    /// </summary>
    public InfographicType Infographic { get; set; }
    
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    
    /// <summary>
    /// Stored as text in a PostgreSQL jsonb column, so PostgreSQL rejects a value that is not valid
    /// JSON when the row is saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    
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
    /// Non-nullable int, so it is 0 for a new instance, while CurrentStatusId and
    /// CurrentCommStatusId start as null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    
    /// <summary>
    /// Non-nullable enum, so it holds its type's default until set.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    
    /// <summary>
    /// Both Version and SyncId are database-generated, so values assigned in code are not written
    /// on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }  
    public bool IsBroadcast { get; set; }      
    /// <summary>
    /// Reads DateTime.MinValue if never assigned, because it is not nullable.
    /// </summary>
    public DateTime Timestamp { get; set; }        
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }  
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each ForeignKey string must exactly match the base property holding that key, so renaming a key
/// such as AddressId requires editing its attribute. Unlike the e-commerce entity, this class lists
/// only IThemeFooter.
/// </summary>
public class ThemeFooterCommon: ThemeFooterCommonBase, IThemeFooter 
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is the only key named here that ThemeFooterCommonBase does not declare.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }
    [ForeignKey("FooterId")]
    public ILinkingKey? Footer { get; set; }
    /// <summary>
    /// Address, Contact, PhoneNumber and SocialMedia load through their own keys, and any of them
    /// may be null independently of the others.
    /// </summary>
    [ForeignKey("AddressId")]
    public IAddress? Address { get; set; }
    [ForeignKey("ContactId")]
    public IContact? Contact { get; set; }
    [ForeignKey("PhoneNumberId")]
    public IPhoneNumber? PhoneNumber { get; set; }
    [ForeignKey("SocialMediaId")]
    public ISocialMedia? SocialMedia { get; set; }
    [ForeignKey("FooterLinkingId")]
    public ILinkingKey? FooterLinking { get; set; }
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
    /// Approval, creation and modification each pair an employee navigation with an employer
    /// navigation on separate keys, so either, both or neither may be present.
    /// </summary>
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
  
/// <summary>
/// Uses the same navigation names as ThemeFooterCommon but short DTO types, so related records are
/// carried as short forms. The keys remain in the inherited base columns, so no ForeignKey
/// attributes appear.
/// </summary>
public class ThemeFooterCommonDto: ThemeFooterCommonBase, IThemeFooter    
{
    #region - - - - - Navigation Properties - - - - -
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public MakeCommonShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? Footer { get; set; }
    public AddressCommonShortDto? Address { get; set; }
    public ContactCommonShortDto? Contact { get; set; }
    public PhoneNumberCommonShortDto? PhoneNumber { get; set; }
    public SocialMediaCommonShortDto? SocialMedia { get; set; }
    public LinkingKeyCommonShortDto? FooterLinking { get; set; }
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
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; } 
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }   
    #endregion  // - - - - - Navigation Properties - - - - -
}
/// <summary>
/// Adds nothing to the base, so these shapes hold scalar columns and keys but no related records.
/// </summary>
public class ThemeFooterCommonShortDto: ThemeFooterCommonBase, IThemeFooter  { }
public class ThemeFooterCommonModel: ThemeFooterCommonBase, IThemeFooter {}
