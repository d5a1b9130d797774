/*
 * Shapes a user blood-pressure record for transfer. UserBloodPressureCommonDto extends
 * UserBloodPressureCommonBase with a short DTO for each linked record.
 * UserBloodPressureCommonShortDto and UserBloodPressureCommonModel add nothing and carry only the
 * base members.
 */
using Zennovik.Core.Domain.Entities.MedicalTests;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.MedicalTreatments;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Every reference is a short DTO. User and MeasurementContext are specific to this record; the
    /// rest match the consent, state, approval and tracking references of the lead DTOs.
    /// </summary>
    public class UserBloodPressureCommonDto : UserBloodPressureCommonBase
    {
        #region References
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public UserCommonShortDto User { get; set; }
        public MeasurementContextCommonShortDto MeasurementContext { get; set; }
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
        #endregion References
    }

    public class UserBloodPressureCommonShortDto : UserBloodPressureCommonBase
    {

    }
    /// <summary>
    /// Empty like the short DTO, so the two types hold the same members and differ only by name.
    /// </summary>
    public class UserBloodPressureCommonModel : UserBloodPressureCommonBase
    {

    }
}
