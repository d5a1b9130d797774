/*
 * Holds the professional record's entity type and its transfer shapes, built on
 * ProfessionalCommonBase. ProfessionalCommon attaches eighteen nullable navigations, each bound
 * through its ForeignKey attribute to the id property named there. ProfessionalCommonDto mirrors
 * those eighteen names with short DTOs. Unlike the profession types, this set adds a Qualification
 * reference and has no approving-employer or creating- and modifying-user references.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EducationManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ProfessionManagement;

/// <summary>
/// Entity type. Any navigation may be null when the related row is absent or not loaded, so check
/// it before dereferencing.
/// </summary>
public class ProfessionalCommon : ProfessionalCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")] 
    public ISubCategory? SubcategoryType { get; set; }
    
    [ForeignKey("SubCategoryId")] 
    public ISubCategory? SubCategory { get; set; }
    
    /// <summary>
    /// Links the professional to one qualification row through QualificationId. Neither the
    /// profession nor the skill entity has this relationship.
    /// </summary>
    [ForeignKey("QualificationId")] 
    public IQualification? Qualification { get; set; }
    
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
    /// Approval is tied to an employee only, while creation and modification each keep separate
    /// employee and employer keys.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")] 
    public IEmployee? ApprovedByEmployee { get; set; }
    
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
/// Each property shares its name with the matching entity navigation, so a name-based mapping lines
/// up one for one. Related records are nested as summaries rather than full objects.
/// </summary>
public class ProfessionalCommonDto : ProfessionalCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public QualificationCommonShortDto? Qualification { get; set; }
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
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Both reuse the base unchanged, so they carry ids but no related objects.
/// </summary>
public class ProfessionalCommonShortDto : ProfessionalCommonBase;
public class ProfessionalCommonModel : ProfessionalCommonBase;
