using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

/// <summary>
/// API shape that replaces the entity navigations with short DTOs while keeping every base column.
/// </summary>
public class ContinentCommonDto : ContinentCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// The default! initializer still yields null; the property is nullable anyway.
    /// </summary>
    public SubCategoryCommonShortDto? SubCategory { get; set; } = default!;

    //#region Consents
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    //#endregion Consents

    //#region Correlations and Tracking

    // Aspect of a Feature as "Tracking" (https://masstransit.io/advanced/stop-temp-ids#tracking-numbers)

    // columns for both primitive data (&) metadata (Activity)
    public ActionCommonShortDto? Action { get; set; }

    //https://masstransit.io/advanced/sagas/tracing#stateful-consumer-spans
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Names match the navigations on ContinentCommon so member-name mapping can pair them.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }


    //#endregion Correlations and Tracking

    //#region Status (Finalization/Operation)

    // Type of Status (Complete/Incomplete) of a feature:
    //URI business processes: https://schema.org/docs/actions.html (Filling forms)
    public StatusCommonShortDto? CurrentStatus { get; set; }

    // Type of Communication Status (Error/Success) of a feature:
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    //#endregion Status (Finalization/Operation)

    //#region Approbation

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    //#endregion Approbation

    //#region Management (CRUD)

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    //#endregion Management (CRUD)
}
