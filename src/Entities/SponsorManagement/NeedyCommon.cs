/*
 * Defines the stored needy record by adding navigation properties to the scalar columns of
 * NeedyCommonBase. Each navigation's ForeignKey attribute names the Guid property that holds its
 * key. Compared with the coordinator entity, it has sponsee and necessity consents instead of a
 * coordinator consent, and it has no currency or user navigation.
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
/// All navigations are nullable and typed as interfaces. Six point to IConsent and are
/// distinguished only by their key names. These names are plain strings, so renaming a key property
/// in the base means updating the matching attribute here.
/// </summary>
public class NeedyCommon : NeedyCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// SponseeConsent and NecessityConsent use the consent keys. SponseeId and NecessityId have no
    /// navigation here and stay plain Guid values.
    /// </summary>
    [ForeignKey("SponseeConsentId")]
    public IConsent? SponseeConsent { get; set; }
    [ForeignKey("NecessityConsentId")]
    public IConsent? NecessityConsent { get; set; }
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
    /// Approval and audit each have separate user, employee and employer navigations, each with its
    /// own nullable key, so any combination may be present.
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
