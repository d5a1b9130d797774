/*
 * Defines the shapes in which a player competition record is passed around, all built on the
 * shared PlayerCompetitionCommonBase. PlayerCompetitionCommonDto adds nested short DTOs for each
 * related record (subcategories, privacy policy, consents, state records, approver, creator and
 * modifier), so one object carries the record together with summaries of what it links to. The
 * short DTO and the model add nothing of their own.
 */
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class PlayerCompetitionCommonDto : PlayerCompetitionCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share one short DTO type, so only the property name
        /// tells which link each one summarises.
        /// </summary>
        public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification each get separate employee and employer summaries,
        /// and creation and modification also get a user summary; any of them may be null.
        /// </summary>
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    public class PlayerCompetitionCommonShortDto : PlayerCompetitionCommonBase
    {
    }

    public class PlayerCompetitionCommonModel : PlayerCompetitionCommonBase
    {
    }
}
