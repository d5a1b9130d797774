/*
 * Defines the skill entity, which adds eighteen nullable navigation properties to the scalar
 * columns of SkillCommonBase. Each ForeignKey attribute names, as a string, the id property
 * holding its key, so renaming an id means editing the matching attribute too.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ProfessionManagement;

/// <summary>
/// Unlike the profession entity, it keeps no creating or modifying user reference, only employee
/// and employer references.
/// </summary>
public class SkillCommon : SkillCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Two distinct references to ISubCategory, resolved through SubcategoryTypeId and
    /// SubCategoryId.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")] 
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")] 
    public ISubCategory? SubCategory { get; set; }
    
    /// <summary>
    /// The privacy policy and the three consents each resolve through their own key, so they can
    /// point at different rows.
    /// </summary>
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
    
    [ForeignKey("CreatedByEmployeeId")] 
    public IEmployee? CreatedByEmployee { get; set; }
    
    [ForeignKey("CreatedByEmployerId")] 
    public IEmployer? CreatedByEmployer { get; set; }
    
    [ForeignKey("ModifiedByEmployeeId")] 
    public IEmployee? ModifiedByEmployee { get; set; }
    
    [ForeignKey("ModifiedByEmployerId")] 
    public IEmployer? ModifiedByEmployer { get; set; }
}
