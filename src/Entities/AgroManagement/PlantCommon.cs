/*
 * Defines the entity form of a plant record. PlantCommon inherits its columns from PlantCommonBase
 * and adds one navigation per related record, each bound by a ForeignKey attribute to a named id
 * column. It has 18 navigations: two subcategories, a privacy policy, three consents, links to
 * action, event, activity, contract and two statuses, and approver, creator and modifier as
 * employee and employer. It has no user navigations. The attribute strings are not
 * compiler-checked, so renaming an id column requires changing the matching string too.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AgroManagement;

/// <summary>
/// Lists IMainSubCategoryBaseEntity itself, which PlantCommonDto does not.
/// </summary>
public class PlantCommon : PlantCommonBase, IMainSubCategoryBaseEntity
{
  #region // FK Subcategory Object - ONE to ONE
  /// <summary>
  /// SubcategoryType and SubCategory are both ISubCategory but bound to different key columns, so
  /// they can reference different subcategories.
  /// </summary>
  [ForeignKey("SubcategoryTypeId")]
  public ISubCategory? SubcategoryType { get; set; }
  #endregion // FK Subcategory Object - ONE to ONE

  #region // FK SubCategory Object - ONE to ONE
  [ForeignKey("SubCategoryId")]
  public ISubCategory? SubCategory { get; set; }
  #endregion // FK SubCategory Object - ONE to ONE

  #region // FK PrivacyPolicy Object - ONE to ONE
  [ForeignKey("PrivacyPolicyId")]
  public IPrivacyPolicy? PrivacyPolicy { get; set; }
  #endregion // FK PrivacyPolicy Object - ONE to ONE

  #region // FK ProposerConsent Object - ONE to ONE
  /// <summary>
  /// The three consent navigations share IConsent, so only the attribute string tells them apart.
  /// </summary>
  [ForeignKey("ProposerConsentId")]
  public IConsent? ProposerConsent { get; set; }
  #endregion // FK ProposerConsent Object - ONE to ONE

  #region // FK TransactionConsent Object - ONE to ONE
  [ForeignKey("TransactionConsentId")]
  public IConsent? TransactionConsent { get; set; }
  #endregion // FK TransactionConsent Object - ONE to ONE

  #region // FK ObjectConsent Object - ONE to ONE
  [ForeignKey("ObjectConsentId")]
  public IConsent? ObjectConsent { get; set; }
  #endregion // FK ObjectConsent Object - ONE to ONE

  #region // FK Action Object - ONE to ONE
  /// <summary>
  /// Action, Event, Activity and Contract each resolve through their own id column named in the
  /// attribute.
  /// </summary>
  [ForeignKey("ActionId")]
  public IAction? Action { get; set; }
  #endregion // FK Action Object - ONE to ONE
  #region // FK Event Object - ONE to ONE
  [ForeignKey("EventId")]
  public IEvent? Event { get; set; }
  #endregion // FK Event Object - ONE to ONE
  #region // FK Activity Object - ONE to ONE
  [ForeignKey("ActivityId")]
  public IActivity? Activity { get; set; }
  #endregion // FK Activity Object - ONE to ONE
  #region // FK Contract Object - ONE to ONE
  [ForeignKey("ContractId")]
  public IContract? Contract { get; set; }
  #endregion // FK Contract Object - ONE to ONE

  #region // FK CurrentStatus Object - ONE to ONE
  /// <summary>
  /// The two status navigations are separate, one keyed by CurrentStatusId and one by
  /// CurrentCommStatusId.
  /// </summary>
  [ForeignKey("CurrentStatusId")]
  public IStatus? CurrentStatus { get; set; }
  #endregion // FK CurrentStatus Object - ONE to ONE
  #region // FK CurrentCommStatus Object - ONE to ONE
  [ForeignKey("CurrentCommStatusId")]
  public ICommStatus? CurrentCommStatus { get; set; }
  #endregion // FK CurrentCommStatus Object - ONE to ONE

  #region // FK ApprovedByEmployee Object - ONE to ONE
  /// <summary>
  /// The approver is tracked as both an employee and an employer, with separate keys and types.
  /// </summary>
  [ForeignKey("ApprovedByEmployeeId")]
  public IEmployee? ApprovedByEmployee { get; set; }
  #endregion // FK ApprovedByEmployee Object - ONE to ONE
  #region // FK ApprovedByEmployer Object - ONE to ONE
  [ForeignKey("ApprovedByEmployerId")]
  public IEmployer? ApprovedByEmployer { get; set; }
  #endregion // FK ApprovedByEmployer Object - ONE to ONE

  #region // FK CreatedByEmployee Object - ONE to ONE
  /// <summary>
  /// Creator and modifier each appear as an employee and an employer, four independent keys.
  /// </summary>
  [ForeignKey("CreatedByEmployeeId")]
  public IEmployee? CreatedByEmployee { get; set; }
  #endregion // FK CreatedByEmployee Object - ONE to ONE
  #region // FK CreatedByEmployer Object - ONE to ONE
  [ForeignKey("CreatedByEmployerId")]
  public IEmployer? CreatedByEmployer { get; set; }
  #endregion // FK CreatedByEmployer Object - ONE to ONE
  #region // FK ModifiedByEmployee Object - ONE to ONE
  [ForeignKey("ModifiedByEmployeeId")]
  public IEmployee? ModifiedByEmployee { get; set; }
  #endregion // FK ModifiedByEmployee Object - ONE to ONE
  #region // FK ModifiedByEmployer Object - ONE to ONE
  [ForeignKey("ModifiedByEmployerId")]
  public IEmployer? ModifiedByEmployer { get; set; }
  #endregion // FK ModifiedByEmployer Object - ONE to ONE
}
