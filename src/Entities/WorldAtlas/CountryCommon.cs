using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

/// <summary>
/// Entity form of the country, adding foreign-key navigations to the base columns.
/// </summary>
public class CountryCommon : CountryCommonBase,
    IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// Refers to SubCategoryId, which must be declared in MainSubCategoryBaseEntity since it is not
    /// here.
    /// </summary>
    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }

    //#region Consents
    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three consent links share IConsent and stay distinct only through their separate foreign key
    /// columns.
    /// </summary>
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }


    //#endregion

    // Tracing an Activity

    //#region Correlations and Tracking

    // Aspect of a Feature as "Tracking" (https://masstransit.io/advanced/stop-temp-ids#tracking-numbers)

    // columns for both primitive data (&) metadata (Activity)
    [ForeignKey("ActionId")] public IAction? Action { get; set; }

    //https://masstransit.io/advanced/sagas/tracing#stateful-consumer-spans
    [ForeignKey("EventId")] public IEvent? Event { get; set; }

    /// <summary>
    /// Interface-typed navigation; the model configuration must map it to a concrete type.
    /// </summary>
    [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")] public IContract? Contract { get; set; }

    //#endregion Correlations and Tracking

    //#region Status (Finalization/Operation)

    // Type of Status (Complete/Incomplete) of a feature:
    //URI business processes: https://schema.org/docs/actions.html (Filling forms)
    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }

    // Type of Communication Status (Error/Success) of a feature:
    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }

    //#endregion Status (Finalization/Operation)

    //#region Approbation

    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }

    //#endregion Approbation

    //#region Management (CRUD)

    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Creator and modifier each carry an employee and an employer link, either of which may be
    /// null.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }

    //#endregion Management (CRUD)
}
