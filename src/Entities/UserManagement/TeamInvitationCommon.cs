/*
 * Persisted team-invitation entity that adds nullable navigations on top of the invitation scalars
 * in TeamInvitationCommonBase. Each navigation is paired by ForeignKey with an id property of that
 * name. They link the invitation to subcategories, an employer and an employee, the team, a
 * contact, a privacy policy, three consents, an action, event, activity and contract, status
 * records, and the approving, creating and modifying parties.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.UserManagement;

public class TeamInvitationCommon : TeamInvitationCommonBase, IMainBaseEntity, IMainSubCategoryBaseEntity
{
    #region Properties

    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("EmployerId")]
    public IEmployer? Employer { get; set; }

    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }

    /// <summary>
    /// Team and Contact are links TeamCommon does not have; TeamId and ContactId in the base are
    /// nullable, so either may be absent.
    /// </summary>
    [ForeignKey("TeamId")]
    public ITeam? Team { get; set; }

    [ForeignKey("ContactId")]
    public IContact? Contact { get; set; }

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
    /// These pair with IsApproved and ApprovedOn in the base, which record the approval itself.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
}
