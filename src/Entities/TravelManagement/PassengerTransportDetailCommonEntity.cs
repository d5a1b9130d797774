/*
 * Describes the forms in which a passenger transport detail is exposed. All three classes derive
 * from the same base. The full DTO adds a short summary object for each related record, such as
 * branches, insurance, consents, state, status and the audit users, employees and employers. The
 * short DTO and the model add nothing to the base. Every summary is nullable, so a relation that
 * is absent or was not filled in reads as null.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.HireManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TravelManagement;
using Zennovik.Core.Domain.Entities.UiManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    /// <summary>
    /// Each related record is held as a short summary DTO rather than the full record, so nesting
    /// stops one level deep.
    /// </summary>
    public class PassengerTransportDetailCommonDto : PassengerTransportDetailCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share one summary type but are independent properties,
        /// so each is filled on its own.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
       
        public SubCategoryCommonShortDto? SubCategory { get; set; }
      
        public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }
      
        public BranchCommonShortDto? PickUpBranch { get; set; }
       
        public BranchCommonShortDto? DropOffBranch { get; set; }
       
        public InsuranceCommonShortDto? Insurance { get; set; }
       
        public FormCommonShortDto? ChecklistForm { get; set; }
      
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
      
        /// <summary>
        /// Approval can be attributed to an employee, an employer, or both, since the two
        /// properties are independent and either may be null.
        /// </summary>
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
    /// Carries exactly the base members and no related summaries.
    /// </summary>
    public class PassengerTransportDetailCommonShortDto : PassengerTransportDetailCommonBase
    {
    }

    public class PassengerTransportDetailCommonModel : PassengerTransportDetailCommonBase
    {
    }
}
