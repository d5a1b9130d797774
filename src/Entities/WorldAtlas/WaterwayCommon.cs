/*
 * Extends WaterwayCommonBase with interface-typed navigation properties for categories, privacy
 * policy, consents, correlation records, states, approvers and authors. Each ForeignKey attribute
 * names the scalar key that backs its navigation. Most of those keys, such as PrivacyPolicyId or
 * ApprovedByEmployerId, are Guid? properties declared in WaterwayCommonBase, so each of those
 * links is optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class WaterwayCommon : WaterwayCommonBase
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Three consents share the IConsent type; only the key named in each ForeignKey separates
    /// proposer, transaction and object consent.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    /// <summary>
    /// CurrentStatus and CurrentCommStatus resolve the two Guid? keys in the base's States region,
    /// while CurrentState there stays a plain int.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }


     #region Drop-In Properties for common
     [ForeignKey("CreatedByUserId")]
     public IUser CreatedByUser { get; set; }
     [ForeignKey("ModifiedByUserId")]
     public IUser ModifiedByUser { get; set; }
     #endregion

     #region Drop-In Properties for Employee
     [ForeignKey("CreatedByEmployeeId")]
     public IEmployee CreatedByEmployee { get; set; }
     [ForeignKey("CreatedByEmployerId")]
     public IEmployer CreatedByEmployer { get; set; }
     [ForeignKey("ModifiedByEmployeeId")]
     public IEmployee ModifiedByEmployee { get; set; }
     [ForeignKey("ModifiedByEmployerId")]
     public IEmployer ModifiedByEmployer { get; set; }
     #endregion
}
