/*
 * Declares three transfer shapes for a user's body dimension, all derived from
 * UserBodyDimensionCommonBase. UserBodyDimensionCommonDto adds short DTOs for the related records,
 * and the short DTO and model add nothing, so they carry only what the base holds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ProfileManagement
{
    /// <summary>
    /// Each property holds a short DTO rather than an entity; besides the shared consent, workflow
    /// and audit links, it includes User, HumanBodyPart and ScaleBase.
    /// </summary>
    public class UserBodyDimensionCommonDto : UserBodyDimensionCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public UserCommonShortDto User { get; set; }
        /// <summary>
        /// The body part and scale travel as short DTOs, so a client gets their summary without a
        /// second lookup.
        /// </summary>
        public HumanBodyPartCommonShortDto HumanBodyPart { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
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
    /// Both this and the model below add no members, so they expose only the inherited base members
    /// and no related records.
    /// </summary>
    public class UserBodyDimensionCommonShortDto : UserBodyDimensionCommonBase
    {
    }
    public class UserBodyDimensionCommonModel : UserBodyDimensionCommonBase
    {

    }
}
