/*
 * Describes a consent record as an entity with navigation properties and as three transport
 * shapes. ConsentCommon and ConsentCommonDto both build on ConsentCommonBase and expose the same
 * related records under the same names. The entity reaches them through interface-typed references
 * found by ForeignKey key names, and the DTO through short DTO types. ConsentCommonShortDto and
 * ConsentCommonModel add nothing to the base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Http;
using Zennovik.Core.Common.CustomAttributes;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Entity form. Every navigation here is nullable, so a consent can be loaded and saved with
    /// any of its related records missing.
    /// </summary>
    public class ConsentCommon : ConsentCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation properties

        //SubCategory
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// Kept apart from SubcategoryType above. The two references use different key names and
        /// can point at different subcategories.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// A consent can refer to other consents in three roles. Each role has its own key, so the
        /// three references are set independently.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus use separate keys, so changing one leaves the other
        /// as it was.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        //ApprovedBy
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Approver, creator and modifier each come as an employee reference and an employer
        /// reference. The code allows either, both or neither to be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        //CreatedBy
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        //ModifiedBy
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }


        #endregion

    }

    #region Middle Layer

    /// <summary>
    /// ConsentCommon, entity dto
    /// </summary>
    public class ConsentCommonDto : ConsentCommonBase
    {
        #region Navigation properties

        //SubCategory
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        //PrivacyPolicy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// ConsentCommonShortDto declares no navigations of its own. A consent nested here
        /// therefore carries only base columns, and the object graph stops one level down instead
        /// of repeating the full DTO.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        //Status
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        //ApprovedBy
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        //CreatedBy
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        //ModifiedBy
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// ConsentCommon, short entity dto
    /// </summary>
    public class ConsentCommonShortDto : ConsentCommonBase
    {

    }

    /// <summary>
    /// ConsentCommon, entity Model
    /// </summary>
    public class ConsentCommonModel : ConsentCommonBase
    {
    }
    #endregion
}
