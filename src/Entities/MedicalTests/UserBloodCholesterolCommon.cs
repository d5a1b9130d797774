using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.MedicalTreatments;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Represents a common entity for user blood cholesterol categories, inheriting from UserBloodCholesterolCommonBase.
    /// </summary>
    public class UserBloodCholesterolCommon : UserBloodCholesterolCommonBase,
        IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Navigation property to the subcategory type entity.
        /// Allows querying the subcategory type details associated with the current user blood cholesterol instance.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Navigation property to the subcategory entity, representing the subcategory of the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Navigation property to the associated user entity.
        /// Allows querying the user details linked to the current user blood cholesterol instance.
        /// </summary>
        [ForeignKey(nameof(UserId))]
        public IUser? User { get; set; }

        /// <summary>
        /// Navigation property to the associated scale base entity.
        /// Allows querying the scale base details linked to the current user blood cholesterol instance.
        /// </summary>
        [ForeignKey(nameof(ScaleBaseId))]
        public IScaleBase? ScaleBase { get; set; }

        /// <summary>
        /// Navigation property to the associated privacy policy entity.
        /// Represents the privacy policy that applies to the current user blood cholesterol instance.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Represents a navigation property to the consent entity associated with the proposer.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Represents a navigation property to the consent entity associated with the transaction.
        /// </summary>
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Navigation property to the associated object consent entity.
        /// Represents the consent entity associated with the object for which consent is being tracked.
        /// </summary>
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Represents a navigation property to the action entity associated with the user blood cholesterol entity.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public new IAction? Action { get; set; }

        /// <summary>
        /// Represents a navigation property to the event entity associated with the user blood cholesterol entity.
        /// </summary>
        [ForeignKey(nameof(EventId))]
        public new IEvent? Event { get; set; }

        /// <summary>
        /// Represents a navigation property to the activity entity associated with the user blood cholesterol entity.
        /// </summary>
        [ForeignKey(nameof(ActivityId))]
        public new IActivity? Activity { get; set; }

        /// <summary>
        /// Represents a navigation property to the contract entity associated with the user blood cholesterol entity.
        /// </summary>
        [ForeignKey(nameof(ContractId))]
        public new IContract? Contract { get; set; }

        /// <summary>
        /// Navigation property to the CurrentStatus entity, representing the latest status associated with the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public new IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Navigation property to the CurrentCommStatus entity, representing the latest communication status associated with the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public new ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Navigation property to the ApprovedByEmployee entity, representing the employee who approved the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to the ApprovedByEmployer entity, representing the employer who approved the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to the CreatedByUser entity, representing the user who created the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Navigation property to the ModifiedByUser entity, representing the user who modified the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>
        /// Navigation property to the CreatedByEmployee entity, representing the employee who created the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to the CreatedByEmployer entity, representing the employer who created the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to the ModifiedByEmployee entity, representing the employee who modified the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to the ModifiedByEmployer entity, representing the employer who modified the user blood cholesterol.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Represents a data transfer object for user blood cholesterol information, including its related entities.
    /// </summary>
    public class UserBloodCholesterolCommonDto : UserBloodCholesterolCommonBase
    {
        /// <summary>
        /// The subcategory type entity associated with the current user blood cholesterol entity.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// The subcategory entity associated with the current user blood cholesterol entity.
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// DTO (Data Transfer Object) for the user associated with the user blood cholesterol.
        /// </summary>
        public UserCommonShortDto? User { get; set; }

        /// <summary>
        /// The scale base entity associated with the current user blood cholesterol entity.
        /// </summary>
        public ScaleBaseCommonShortDto? ScaleBase { get; set; }

        /// <summary>
        /// The privacy policy entity associated with the current user blood cholesterol entity.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// consent entity associated with the proposer.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// consent entity associated with the transaction.
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Represents the consent associated with the object for which consent is being tracked.
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        /// Represents the action entity associated with the user blood cholesterol entity.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Represents the event entity associated with the user blood cholesterol entity.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Represents the activity entity associated with the user blood cholesterol entity.
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// Represents the contract entity associated with the user blood cholesterol entity.
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        /// Status entity representing the CurrentStatus of the user blood cholesterol
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Status entity representing the CurrentCommStatus of the user blood cholesterol
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// EmployeePerson entity representing the ApprovedByEmployee of the user blood cholesterol
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// EmployerPerson entity representing the ApprovedByEmployer of the user blood cholesterol
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// User entity representing the CreatedByUser of the user blood cholesterol
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// User entity representing the ModifiedByUser of the user blood cholesterol
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        /// EmployeePerson entity representing the CreatedByEmployee of the user blood cholesterol
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// EmployerPerson entity representing the CreatedByEmployer of the user blood cholesterol
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// EmployeePerson entity representing the ModifiedByEmployee of the user blood cholesterol
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// EmployerPerson entity representing the ModifiedByEmployer of the user blood cholesterol
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Provides a short data transfer object (DTO) representation of a user's blood cholesterol levels.
    /// </summary>
    public class UserBloodCholesterolCommonShortDto : UserBloodCholesterolCommonBase
    {
    }

    /// <summary>
    /// Represents the common model for user blood cholesterol level.
    /// </summary>
    public class UserBloodCholesterolCommonModel : UserBloodCholesterolCommonBase
    {
    }
}
