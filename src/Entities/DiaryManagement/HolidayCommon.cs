/*
 * Defines the holiday record in four shapes that all extend HolidayCommonBase. The entity's
 * navigation properties point at related records through interface types. The DTO swaps each of
 * those navigations for a short DTO of the related record. The short DTO and the model add nothing
 * to the base. The entity's [ForeignKey] attributes tie each relation to a key, and the DTO
 * carries the same relations in serializable form under the same property names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;
using CountryCommonShortDto = Zennovik.Core.Domain.Entities.WorldAtlas.CountryCommonShortDto;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    #region Base entity
   
    /// <summary>
    /// Each [ForeignKey] names, as a string, the key property that holds the related row's id for
    /// the navigation below it. The string must match that property's name exactly, so renaming a
    /// key property without updating these strings breaks the relationship mapping.
    /// </summary>
    public class HolidayCommon : HolidayCommonBase,
        IMainSubCategoryBaseEntity,
        IMainSubCategoryBaseEntityBase,
        IMainBaseEntity,
        IBaseEntity,
        IKey
    {
        /// <summary>
        /// SubcategoryType and SubCategory share the type ISubCategory but use different keys, so
        /// they form two separate relationships to the same kind of record.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consents are likewise told apart only by their key names.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each link to an employee and an employer through
        /// separate keys, giving two independent relationships per step.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    #endregion

    #region Dynamic Entity DTO

    /// <summary>
    /// Navigations appear here as short DTOs under the same property names as the entity's
    /// navigations, while the key ids still come from the base class.
    /// </summary>
    public class HolidayCommonDto : HolidayCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CountryCommonShortDto Country { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        // Optional
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        // Optional
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        // Optional
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        // Optional
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    #endregion

    #region Dynamic Entity Light Weight DTO

    /// <summary>
    /// Carries only the base's fields, with no related records attached.
    /// </summary>
    public class HolidayCommonShortDto : HolidayCommonBase
    {
    }

    #endregion

    #region Dynamic Entity Model

    public class HolidayCommonModel : HolidayCommonBase
    {
    }

    #endregion
}
