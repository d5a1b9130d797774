/*
 * Defines the transfer and model shapes of a social event venue facility on top of
 * SocialEventVenueFacilityCommonBase. SocialEventVenueFacilityCommonDto nests short DTOs for
 * related records. The short DTO and the model add nothing to the base, so they carry only its
 * fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.EventManagement
{


    #region SocialEventVenueFacilityCommonDto

    /// <summary>
    /// Besides the consent, status, approval and audit references, this DTO nests a facility
    /// consent, the event and the LinkIn and LinkOut linking keys. Creator and modifier appear as
    /// users as well as employees and employers, and since each is a separate nullable property,
    /// all three kinds of author can be filled at once.
    /// </summary>
    public class SocialEventVenueFacilityCommonDto : SocialEventVenueFacilityCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ConsentCommonShortDto? FacilityConsent { get; set; }
        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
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

    #endregion

    #region SocialEventVenueFacilityCommonShortDto

    /// <summary>
    /// Same members as the base, with no nested related objects.
    /// </summary>
    public class SocialEventVenueFacilityCommonShortDto : SocialEventVenueFacilityCommonBase
    {
    }
    #endregion

    #region SocialEventVenueFacilityCommonModel

    /// <summary>
    /// Likewise adds nothing beyond the base.
    /// </summary>
    public class SocialEventVenueFacilityCommonModel : SocialEventVenueFacilityCommonBase
    {
    }
    #endregion
}
