/*
 * Maps a profession record in two shapes. ProfessionCommon adds nullable navigations over the
 * scalar columns of ProfessionCommonBase, and each navigation's ForeignKey attribute names the
 * Guid? id property that holds its key. ProfessionCommonDto swaps each navigation for a short DTO
 * with the same name. The short DTO and the model reuse the base unchanged.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ProfessionManagement;

/// <summary>
/// Entity type for a profession. Each reference below is nullable and typed by an interface, so any
/// of them can be null when the related row is absent or not loaded.
/// </summary>
public class ProfessionCommon : ProfessionCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Both point at ISubCategory but through separate keys, SubcategoryTypeId from the base and
    /// SubCategoryId, so one profession can reference two different subcategory rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")] 
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")] 
    public ISubCategory? SubCategory { get; set; }
    
    [ForeignKey("PrivacyPolicyId")] 
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    
    /// <summary>
    /// The attribute takes a plain string, so renaming ProposerConsentId or another id property
    /// also means editing this string by hand; the compiler will not catch a mismatch.
    /// </summary>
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
    
    [ForeignKey("CreatedByUserId")] 
    public IUser? CreatedByUser { get; set; }
    
    [ForeignKey("ModifiedByUserId")] 
    public IUser? ModifiedByUser { get; set; }
    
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
/// Transfer shape whose twenty properties match the entity's navigations name for name, each
/// nesting a short summary instead of the full related object.
/// </summary>
public class ProfessionCommonDto : ProfessionCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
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
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Both inherit only the base scalar properties, so they carry ids but no related objects.
/// </summary>
public class ProfessionCommonShortDto : ProfessionCommonBase;
public class ProfessionCommonModel : ProfessionCommonBase;
