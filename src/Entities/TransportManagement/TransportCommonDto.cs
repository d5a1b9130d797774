/*
 * Carries a transport outward: the base fields plus, for each navigation of TransportCommon, a
 * property of the same name holding a short DTO of the related record in place of its interface.
 * No ForeignKey attributes appear, so nothing here describes a stored relationship.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.TransportManagement
{
  public class TransportCommonDto : TransportCommonBase
  {

    /// <summary>
    /// Unlike the comfort level DTO, both subcategory references are annotated nullable here, as
    /// are the two approval references and the creating employee.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }


    public SubCategoryCommonShortDto? SubCategory { get; set; }


    /// <summary>
    /// Owner consent mirrors the navigation that only TransportCommon has, which brings the
    /// property count here to twenty-one.
    /// </summary>
    public ConsentCommonShortDto OwnerConsent { get; set; }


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

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #region IUserBase properties

	
    public UserCommonShortDto  CreatedByUser{get;set;}

    
    public UserCommonShortDto  ModifiedByUser{get;set;}

    #endregion

    #region IEmployeeBase properties
		
    
    public EmployeeCommonShortDto? CreatedByEmployee{get;set;}

    
    public EmployerCommonShortDto  CreatedByEmployer{get;set;}

    
    public EmployeeCommonShortDto  ModifiedByEmployee{get;set;}

    
    public EmployerCommonShortDto  ModifiedByEmployer{get;set;}

    #endregion
    
  }
}
