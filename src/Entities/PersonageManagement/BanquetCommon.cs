/*
 * Adds navigation references to the Banquet base data, one for each related record: subcategories,
 * class level, consents, privacy policy, action, event, activity, contract, statuses, and the
 * users, employees and employers who created, modified or approved it. Each reference is tied by
 * [ForeignKey] to the key property named in the attribute. Every reference is nullable, so an
 * unloaded or absent relation reads as null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using NpgsqlTypes;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain.Entities.PersonageManagement;

/// <summary>
/// Definition of the Banquet class entity representation of domain object
/// </summary>
public class BanquetCommon : BanquetCommonBase, IMainSubCategoryBaseEntity
{
    #region (sub/reference/property/navigation)-containers

    /// <summary>
    /// On a navigation, [ForeignKey] gives the name of the key property to use, so the string must
    /// match that property exactly; renaming one side without the other breaks the link.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("ClassLevelId")]
    public IClassLevel? ClassLevel { get; set; }
    /// <summary>
    /// Four references here are IConsent, so each needs its own key name. Convention alone could
    /// not tell which column belongs to which consent.
    /// </summary>
    [ForeignKey("DinerOwnerConsentId")]
    public IConsent? DinerOwnerConsent { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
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
    /// <summary>
    /// Approval, creation and modification each point at both an IEmployee and an IEmployer through
    /// separate keys.
    /// </summary>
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
