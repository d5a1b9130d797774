/*
 * Defines the phone-number record in three shapes that share PhoneNumberCommonBase. The first is a
 * persisted entity whose navigation properties point through interfaces at related categories,
 * consents, workflow items, status and audit parties. The second is a DTO that carries short DTOs
 * of the same related items in their place. The last two types add nothing to the base. Each
 * entity navigation is bound to its key only by the string in its ForeignKey attribute, so
 * renaming a key means changing that string too. Only the entity implements
 * IMainSubCategoryBaseEntity.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Navigations here are typed as interfaces. The compiler does not check the ForeignKey
    /// strings, so a misspelt or renamed key property is only noticed when the attribute is read.
    /// </summary>
    public class PhoneNumberCommon : PhoneNumberCommonBase, IMainSubCategoryBaseEntity
    {

        //Sub-category
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory share the ISubCategory type but join on different keys,
        /// so one record can point at two separate subcategory items.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        //Lingking
        [ForeignKey("PhoneNumberLinkingId")]
        public ILinkingKey PhoneNumberLinking { get; set; }

        //CourtesyTitle
        [ForeignKey("CourtesyTitleId")]
        public ICourtesyTitle CourtesyTitle { get; set; }

        //owner consent
        [ForeignKey("OwnerConsentId")]
        public IConsent OwnerConsent { get; set; }

        //proposer consent 
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        //transaction consent
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        //object consent
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        //Action
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        //Event
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        //Activity
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        //Contract
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        //Status
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        //commStatus
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        //Employee
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        //Employer
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

      
        #region defaults

        //User
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        /// <summary>
        /// Creator and modifier are each recorded as user, employee and employer on separate keys,
        /// so any of the six links can be set independently of the others.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        //Employee
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        //Employer
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        //Employee
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        //Employer
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion defaults

    }

    /// <summary>
    /// Mirrors the entity's navigation names one for one, but each related item is typed as its own
    /// short DTO rather than an entity interface. Unlike the entity, it does not implement
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class PhoneNumberCommonDto : PhoneNumberCommonBase
    {
        //Subcategory
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        /// <summary>
        /// As in the entity, the two subcategory links are separate values and may hold different
        /// items.
        /// </summary>
        public SubCategoryCommonShortDto SubCategory { get; set; }

        //Linking
        public LinkingKeyCommonShortDto PhoneNumberLinking { get; set; }

        //CourtesyTitle
        public CourtesyTitleCommonShortDto CourtesyTitle { get; set; }

        //owner consent
        public ConsentCommonShortDto OwnerConsent { get; set; }

        //proposer consent 
        public ConsentCommonShortDto ProposerConsent { get; set; }

        //transaction consent
        public ConsentCommonShortDto TransactionConsent { get; set; }

        //object consent
        public ConsentCommonShortDto ObjectConsent { get; set; }

        //Action
        public ActionCommonShortDto Action { get; set; }

        //Event
        public EventCommonShortDto Event { get; set; }

        //Activity
        public ActivityCommonShortDto Activity { get; set; }

        //Contract
        public ContractCommonShortDto Contract { get; set; }

        //Status
        public StatusCommonShortDto CurrentStatus { get; set; }

        //commStatus
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        //Employee
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        //Employer
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }


        #region defaults

        //User
        public UserCommonShortDto CreatedByUser { get; set; }

        /// <summary>
        /// The six audit links match the entity's defaults region one for one.
        /// </summary>
        public UserCommonShortDto ModifiedByUser { get; set; }

        //Employee
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        //Employer
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        //Employee
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        //Employer
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion defaults

    }

    /// <summary>
    /// Adds no members, so it holds only the fields of PhoneNumberCommonBase with no related items
    /// attached.
    /// </summary>
    public class PhoneNumberCommonShortDto : PhoneNumberCommonBase
    {

    }

    /// <summary>
    /// Also adds nothing to PhoneNumberCommonBase; only its type name separates it from
    /// PhoneNumberCommonShortDto.
    /// </summary>
    public class PhoneNumberCommonModel : PhoneNumberCommonBase
    {
    }

}
