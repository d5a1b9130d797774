/*
 * Describes the stored form of a comfort level: on top of the fields inherited from
 * ComfortLevelCommonBase it adds navigation properties to related category, policy, consent,
 * state, user, employee and employer records. Each one carries a ForeignKey attribute naming the
 * key property that holds the related record's id, so each navigation and its key go together.
 */
using MassTransit;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.TransportManagement
{
  public class ComfortLevelCommon : ComfortLevelCommonBase, IMainSubCategoryBaseEntity
  {

    /// <summary>
    /// The attribute string must match the key property's name exactly, case included;
    /// SubcategoryTypeId and SubCategoryId differ, so these two ISubCategory references load from
    /// separate keys.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }


    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }


    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }


    /// <summary>
    /// Three IConsent references sit on this entity, and the explicit key name keeps each one bound
    /// to its own column rather than leaving the pairing to convention.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }


    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }


    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    #region IStateFul properties

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }


    [ForeignKey("EventId")]
    public IEvent Event { get; set; }


    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }


    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }


    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }


    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    #endregion

    /// <summary>
    /// Approval points at an employee and an employer through two separate keys.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }


    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    #region IUserBase properties

		[ForeignKey("CreatedByUserId")]
    public IUser  CreatedByUser{get;set;}


		[ForeignKey("ModifiedByUserId")]
    public IUser  ModifiedByUser{get;set;}

    #endregion

    #region IEmployeeBase properties


    /// <summary>
    /// Creator and modifier are also tracked as an employee and as an employer, next to the user
    /// references above, each through its own key.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee{get;set;}

    
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer  CreatedByEmployer{get;set;}

    
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee{get;set;}

    
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer  ModifiedByEmployer{get;set;}

    #endregion
    
  }
}
