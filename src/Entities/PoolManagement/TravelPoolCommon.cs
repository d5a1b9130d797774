/*
 * Entity form of a travel pool. On top of the columns of TravelPoolCommonBase, it declares
 * nullable navigation references to related records, each tied by [ForeignKey] to a key property
 * such as TravelRouteId or CurrentStatusId, which TravelPoolCommonBase declares as nullable Guids.
 * The set matches the Banquet entity, except that a travel route takes the place of class level
 * and diner-owner consent.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain.Entities.PoolManagement;

/// <summary>
/// Definition of the TravelPool class entity representation of domain object
/// </summary>
public class TravelPoolCommon : TravelPoolCommonBase, IMainSubCategoryBaseEntity
{
    #region (sub/reference/property/navigation)-containers

    /// <summary>
    /// SubcategoryType and SubCategory are both ISubCategory but use different keys, so a pool can
    /// point at two distinct subcategory rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// TravelRouteId is a nullable Guid in the base, so a pool may have no route, and TravelRoute
    /// then stays null.
    /// </summary>
    [ForeignKey("TravelRouteId")]
    public ITravelRoute? TravelRoute { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// These navigations cover the consents only; the base's ProposerId, TransactionId and ObjectId
    /// have no navigation here.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion (sub/reference/property/navigation)-containers
}
