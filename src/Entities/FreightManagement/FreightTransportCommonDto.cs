/*
 * Carries a freight transport's inherited fields plus a nullable short summary for each related
 * record. Property names match the [ForeignKey] navigations on FreightTripCommon, but each
 * property is typed as a ShortDto rather than an entity interface. A reader therefore gets a flat,
 * small view of the linked items.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class FreightTransportCommonDto : FreightTransportCommonBase
{

    /// <summary>
    /// Neither property has an initializer, so both start as null and stay null until assigned.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

	public SubCategoryCommonShortDto? SubCategory { get; set; }

    private SubCategoryCommonShortDto? Transport { get; set; }

	public ConsentCommonShortDto? CarrierConsent { get; set; }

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

    /// <summary>
    /// Approval keeps an employee and an employer link. Creation and modification each add a user
    /// link as well. Any of these links may be left null.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
