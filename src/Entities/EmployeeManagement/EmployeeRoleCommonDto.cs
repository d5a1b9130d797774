/*
 * Shapes an employee role for transfer. It keeps every scalar column from EmployeeRoleCommonBase
 * and swaps the entity's interface-typed navigations for concrete short DTOs under the same names.
 * No User or SubCategory object is declared, so only the other related records come nested.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    public class EmployeeRoleCommonDto : EmployeeRoleCommonBase
    {
        /// <summary>
        /// Nested objects are null unless filled. They are separate from the Guid ids on the base,
        /// so setting one does not change the other.
        /// </summary>
        public EmployerCommonShortDto?  Employer    { set; get; }
        public EmployeeCommonShortDto?  Employee    { set; get; }
        public SubCategoryCommonShortDto? EmploymentType { set; get; }
        public SubCategoryCommonShortDto? EmployeeRoleType { set; get; }
        public GroupCommonShortDto?     Group       { set; get; }
        public RoleCommonShortDto?      Role        { set; get; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { set; get; }
       
        public ConsentCommonShortDto? ProposerConsent { set; get; }

        public ConsentCommonShortDto? TransactionConsent { set; get; }

        public ConsentCommonShortDto? ObjectConsent { set; get; }

        public ActionCommonShortDto?                Action                      { set; get; }
        public EventCommonShortDto?                 Event                       { set; get; }
        public ActivityCommonShortDto?              Activity                    { set; get; }
        public ContractCommonShortDto?              Contract                    { set; get; }   
        public StatusCommonShortDto?                CurrentStatus               { set; get; }
        public CommStatusCommonShortDto?            CurrentCommStatus           { set; get; }
        /// <summary>
        /// Approver, creator and modifier each come as an employee short DTO and an employer short
        /// DTO, mirroring the split nullable ids.
        /// </summary>
        public EmployeeCommonShortDto?              ApprovedByEmployee          { set; get; }
        public EmployerCommonShortDto?              ApprovedByEmployer          { set; get; }

        public EmployeeCommonShortDto?              CreatedByEmployee           { set; get; }
        public EmployerCommonShortDto?              CreatedByEmployer           { set; get; }
        public EmployeeCommonShortDto?              ModifiedByEmployee          { set; get; }
        public EmployerCommonShortDto?              ModifiedByEmployer          { set; get; }
    }
}
