/*
 * Carries a comfort level outward: the base fields plus, for each navigation of
 * ComfortLevelCommon, a property of the same name holding a short DTO of the related record
 * instead of its interface. No ForeignKey attributes appear here, so these properties describe no
 * stored relationship.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.TransportManagement
{
  public class ComfortLevelCommonDto : ComfortLevelCommonBase
  {

    /// <summary>
    /// The names match the entity's one for one, twenty in all, so a navigation added there needs a
    /// same-named property here.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; }


    public SubCategoryCommonShortDto SubCategory { get; set; }


    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }


    public ConsentCommonShortDto ProposerConsent { get; set; }


    public ConsentCommonShortDto TransactionConsent { get; set; }


    public ConsentCommonShortDto ObjectConsent { get; set; }


    #region IStateFul properties
		

    public ActionCommonShortDto Action { get; set; }


    public EventCommonShortDto Event { get; set; }


    public ActivityCommonShortDto Activity { get; set; }


    public ContractCommonShortDto Contract { get; set; }


    public StatusCommonShortDto CurrentStatus { get; set; }


    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    #endregion

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }


    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    #region IUserBase properties

	
    public UserCommonShortDto  CreatedByUser{get;set;}

    
    public UserCommonShortDto  ModifiedByUser{get;set;}

    #endregion

    #region IEmployeeBase properties
		
    
    /// <summary>
    /// Only the creating employee is annotated nullable in this class; the other reference
    /// properties carry no ? mark.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee{get;set;}

    
    public EmployerCommonShortDto  CreatedByEmployer{get;set;}

    
    public EmployeeCommonShortDto  ModifiedByEmployee{get;set;}

    
    public EmployerCommonShortDto  ModifiedByEmployer{get;set;}

    #endregion
    
  }
}
