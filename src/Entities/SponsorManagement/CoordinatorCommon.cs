/*
 * Defines the stored coordinator record by adding navigation properties on top of the scalar
 * columns inherited from CoordinatorCommonBase. Each navigation has a ForeignKey attribute that
 * names the Guid property holding its key, so each relationship is tied to its key column by name.
 * The class declares IMainSubCategoryBaseEntity, and its base declares ICoordinator.
 */
using NetTopologySuite.Geometries;
using Npgsql.PostgresTypes;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SponsorManagement;

/// <summary>
/// Navigations are nullable and typed as interfaces. Several share a target type: five are
/// IConsent. Each is told apart only by its key name. The attribute strings are not checked by the
/// compiler, so renaming a key in the base means editing the matching string here.
/// </summary>
public class CoordinatorCommon : CoordinatorCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("CoordinatorConsentId")]
    public IConsent? CoordinatorConsent { get; set; }
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory both point to ISubCategory. Unlike SubcategoryTypeId,
    /// SubCategoryId is not declared in CoordinatorCommonBase itself.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }
    /// <summary>
    /// User uses the base's UserId, which is separate from the CreatedByUserId and ModifiedByUserId
    /// audit keys further down.
    /// </summary>
    [ForeignKey("UserId")]
    public IUser? User { get; set; }
    [ForeignKey("BucketDetailConsentId")]
    public IConsent? BucketDetailConsent { get; set; }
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
    /// Approval and audit each have parallel user, employee and employer navigations, each with its
    /// own nullable key, so any mix of them may be filled.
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
}
