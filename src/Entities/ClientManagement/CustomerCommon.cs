/*
 * Defines the persisted customer record. Each navigation property here is typed by an interface
 * and bound by a [ForeignKey] attribute to the key property it names, so related records can be
 * loaded with the customer. Besides the links also found on CourtesyTitleCommon, it adds a
 * customer consent, a courtesy title and user-level audit links.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ClientManagement;

public class CustomerCommon : CustomerCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// One of four IConsent navigations; each names a different key, which keeps them apart as
    /// relationships.
    /// </summary>
    [ForeignKey("CustomerConsentId")]
    public IConsent? CustomerConsent { get; set; }
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// Typed as ICourtesyTitle, which CourtesyTitleCommonBase implements, so any courtesy-title
    /// class derived from that base can be assigned here.
    /// </summary>
    [ForeignKey("CourtesyTitleId")]
    public ICourtesyTitle? CourtesyTitle { get; set; }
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
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    /// <summary>
    /// Creation and modification are tracked by user as well as by employee and employer, each
    /// through its own key.
    /// </summary>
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
