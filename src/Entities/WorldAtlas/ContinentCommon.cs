using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class ContinentCommon : ContinentCommonBase,
    IMainSubCategoryBaseEntity
{
    /// <summary>
    /// The attribute ties this navigation to SubcategoryTypeId declared in the base; renaming
    /// either side breaks the mapping.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// Refers to SubCategoryId, which is not declared in this file and must come from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }

    //#region Consents
    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent all target IConsent, so each needs its
    /// own foreign key column to stay distinct.
    /// </summary>
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }


    //#endregion Consents

    // Tracing an Activity

    //#region Correlations and Tracking

    // Aspect of a Feature as "Tracking" (https://masstransit.io/advanced/stop-temp-ids#tracking-numbers)

    // columns for both primitive data (&) metadata (Activity)
    [ForeignKey("ActionId")] public IAction? Action { get; set; }

    //https://masstransit.io/advanced/sagas/tracing#stateful-consumer-spans
    [ForeignKey("EventId")] public IEvent? Event { get; set; }

    /// <summary>
    /// Navigations here are typed as interfaces, so the model configuration must map each one to a
    /// concrete entity type.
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
    /// Creator and modifier each have an employee and an employer link; either or both may be null.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }

    //#endregion Management (CRUD)
}
