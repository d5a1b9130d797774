/*
 * Defines the level-of-play types built on LevelOfPlayCommonBase: an entity that adds navigation
 * properties, a DTO that adds the same references as short DTOs, and two subclasses that add
 * nothing. The entity and the DTO use the same property names, so the two can be paired by name,
 * each interface-typed navigation with its short DTO. Both add only references and declare no
 * columns or key properties of their own.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProfessionManagement;
using Zennovik.Core.Domain.Entities.SportsManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Each [ForeignKey] names the key property that backs the navigation below it. The string must
    /// match that property's name exactly, so renaming a key without updating the string breaks the
    /// link.
    /// </summary>
    public class LevelOfPlayCommon : LevelOfPlayCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at ISubCategory through two separate keys,
        /// and only the attribute tells the two apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

         [ForeignKey("PlayingSkillId")]
        public ISkill? PlayingSkill { get; set; }

         [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent share the IConsent type, so each
        /// one's attribute decides which consent it loads.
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

        /// <summary>
        /// Approval is recorded twice, by employee and by employer. Creation and modification are
        /// each recorded three times, by user, employee and employer, and any of these may be null.
        /// </summary>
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
    /// Each property here matches one of the entity's navigations by name but holds a short DTO
    /// instead of the interface, so the payload carries nested summaries rather than full entities.
    /// </summary>
    public class LevelOfPlayCommonDto : LevelOfPlayCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public SkillCommonShortDto PlayingSkill { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

     /// <summary>
     /// Neither class adds members. The short DTO is the type that other DTOs embed, as
     /// NumberOfPlayerCommonDto does for its LevelOfPlay.
     /// </summary>
     public class LevelOfPlayCommonShortDto : LevelOfPlayCommonBase { }
     public class LevelOfPlayCommonModel : LevelOfPlayCommonBase { }
}
