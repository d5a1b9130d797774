/*
 * Transfer form of a game player. It inherits every scalar column from GamePlayerCommonBase and
 * replaces the entity's interface navigations with short DTOs under the same property names, so a
 * name-matching mapper can fill each one from its entity counterpart. It derives from the base
 * rather than from GamePlayerCommon, so the interface-typed and DTO-typed properties of the same
 * name never collide, and the raw Id values sit beside the nested objects.
 */
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SportsManagement;
    public class GamePlayerCommonDto : GamePlayerCommonBase
    {
        /// <summary>
        /// Nothing here ties these objects to the inherited Id values, so a nested object and its
        /// Id can disagree, or one can be null while the other is set.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public UserCommonShortDto? User { get; set; }
        public EmployeeCommonShortDto? Employee { get; set; }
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
