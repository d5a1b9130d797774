/*
 * Defines one record shape for an e-commerce theme block and the four classes built on it.
 * ThemeEcommerceCommonBase holds every scalar column: layout sizes, HTML content, consent and
 * linking keys, messaging fields, and approval and audit fields. The derived classes differ only
 * in how related records are exposed. ThemeEcommerceCommon exposes them as interface-typed
 * navigations, each tied to a Guid key in the base by a ForeignKey attribute.
 * ThemeEcommerceCommonDto uses the same names with short DTO types, and the ShortDto and Model
 * classes carry the base columns alone. A column added to the base reaches all four shapes, but a
 * new relation needs its key in the base plus a matching navigation in both the entity and the
 * DTO.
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
/// Abstract, so only the derived shapes are created, and all of them share the same scalar property
/// names and types.
/// </summary>
public abstract class ThemeEcommerceCommonBase : MainSubCategoryBaseEntity, IThemeEcommerce
{
    /// <summary>
    /// Key for the EcommerceConsent navigation in ThemeEcommerceCommon; the footer shape has no
    /// equivalent.
    /// </summary>
    public Guid? EcommerceConsentId { get; set; }
    
    /// <summary>
    /// The getter is fixed and the setter discards its argument. Assigning ConsentKey, for example
    /// while copying values from another shape, therefore leaves it at 10314 on every instance of
    /// every derived class.
    /// </summary>
    public override int ConsentKey { 
        get => 10314;
        set {}
    }
    
    /// <summary>
    /// Holds the key of the SubcategoryType navigation, which is separate from SubCategory even
    /// though both point at ISubCategory.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    
    public Guid? MakeId { get; set; }
    
    public Guid? EcommerceId { get; set; }
    public Guid? EcommerceLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    /// <summary>
    /// Nullable, so null, false and true are three distinct states; readers must handle null rather
    /// than treat it as false.
    /// </summary>
    public bool? IsMain { get; set; }
    
    /// <summary>
    /// No range is enforced here: nothing caps the percentage at 100 or keeps ViewportMinSize below
    /// ViewportMaxSize.
    /// </summary>
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    
    /// <summary>
    /// Not database-generated, so EF Core writes the value set in code on insert; a new record
    /// starts at zero.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }
    
    public bool? IsLeftMenu { get; set; }
    public bool? IsRightMenu { get; set; }
    public bool? IsUserDial { get; set; }
    
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Non-nullable enum, so a new instance holds default(InfographicType) until assigned, whereas
    /// the nullable fields start as null.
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
    /// Typed as string but mapped to a PostgreSQL jsonb column, so the database parses the text on
    /// save and rejects a value that is not valid JSON.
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
    /// Non-nullable, so this is 0 until assigned, while CurrentStatusId and CurrentCommStatusId
    /// stay null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    
    /// <summary>
    /// Like Infographic, this holds the enum's default value until set.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    
    /// <summary>
    /// Version and SyncId are database-generated, so values set in code are not
    /// written on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }  
    public bool IsBroadcast { get; set; }      
    /// <summary>
    /// Non-nullable, so it reads DateTime.MinValue when never assigned, unlike ApprovedOn and
    /// ExpirationTime, which can be null.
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
/// Each navigation's ForeignKey string must match the name of the property holding its key exactly,
/// so renaming a key such as MakeId means updating its attribute too. This is the one shape that
/// also lists IMainSubCategoryBaseEntity.
/// </summary>
public class ThemeEcommerceCommon: ThemeEcommerceCommonBase, IThemeEcommerce, IMainSubCategoryBaseEntity 
{
    [ForeignKey("EcommerceConsentId")]
    public IConsent? EcommerceConsent { get; set; }
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is the only key named here that is not declared in ThemeEcommerceCommonBase
    /// itself.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }
    /// <summary>
    /// Ecommerce and EcommerceLinking are both ILinkingKey but read separate keys, EcommerceId and
    /// EcommerceLinkingId, so setting one leaves the other unchanged.
    /// </summary>
    [ForeignKey("EcommerceId")]
    public ILinkingKey? Ecommerce { get; set; }
    [ForeignKey("EcommerceLinkingId")]
    public ILinkingKey? EcommerceLinking { get; set; }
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
    /// Approval, creation and modification each have an employee and an employer navigation with
    /// separate keys; either, both or neither may be set.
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
/// Mirrors the entity's navigation names but holds short DTO types, so related records travel as
/// short forms. No ForeignKey attributes are needed because the keys stay in the inherited base
/// columns.
/// </summary>
public class ThemeEcommerceCommonDto: ThemeEcommerceCommonBase, IThemeEcommerce    
{
    #region - - - - - Navigation Properties - - - - -
    public ConsentCommonShortDto? EcommerceConsent { get; set; }
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public MakeCommonShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? Ecommerce { get; set; }
    public LinkingKeyCommonShortDto? EcommerceLinking { get; set; }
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
/// No members beyond the base: these shapes carry the scalar columns and keys but no related
/// records.
/// </summary>
public class ThemeEcommerceCommonShortDto: ThemeEcommerceCommonBase, IThemeEcommerce  { }
public class ThemeEcommerceCommonModel: ThemeEcommerceCommonBase, IThemeEcommerce {}
