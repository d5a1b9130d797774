/*
 * Carries an address as a data transfer object. Every scalar column comes from AddressCommonBase,
 * and each related record appears as a short DTO instead of an entity interface. No property has a
 * ForeignKey attribute, so nothing ties a nested short DTO to its id column. The id and the nested
 * object are filled separately and can disagree. The 21 property names match AddressCommon's
 * navigations one for one.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

using Zennovik.Core.Domain.Entities.EmployeeManagement;

using Zennovik.Core.Domain.Entities.StateManagement;

using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AddressManagement;

/// <summary>
/// Derives only from AddressCommonBase, so unlike AddressCommon it does not list
/// IMainSubCategoryBaseEntity.
/// </summary>
public class AddressCommonDto : AddressCommonBase
{
  #region // SubcategoryType Navigator ShortDto
  /// <summary>
  /// SubcategoryType and SubCategory share the short DTO type but stand for the two separate keys,
  /// SubcategoryTypeId and SubCategoryId.
  /// </summary>
  public SubCategoryCommonShortDto? SubcategoryType { get; set; }
  #endregion // SubcategoryType Navigator ShortDto

  #region // SubCategory Navigator ShortDto
  public SubCategoryCommonShortDto? SubCategory { get; set; }
  #endregion // SubCategory Navigator ShortDto

  #region // PostcodeConsent Navigator ShortDto
  /// <summary>
  /// All four consent properties use ConsentCommonShortDto, so only the property name says which
  /// consent id each belongs to.
  /// </summary>
  public ConsentCommonShortDto? PostcodeConsent { get; set; }
  #endregion // PostcodeConsent Navigator ShortDto

  #region // PrivacyPolicy Navigator ShortDto
  public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
  #endregion // PrivacyPolicy Navigator ShortDto

  #region // ProposerConsent Navigator ShortDto
  public ConsentCommonShortDto? ProposerConsent { get; set; }
  #endregion // ProposerConsent Navigator ShortDto

  #region // TransactionConsent Navigator ShortDto
  public ConsentCommonShortDto? TransactionConsent { get; set; }
  #endregion // TransactionConsent Navigator ShortDto

  #region // ObjectConsent Navigator ShortDto
  public ConsentCommonShortDto? ObjectConsent { get; set; }
  #endregion // ObjectConsent Navigator ShortDto

  #region // Action Navigator ShortDto
  /// <summary>
  /// The action, event, activity, contract and status short DTOs mirror the id columns of the state
  /// section.
  /// </summary>
  public ActionCommonShortDto? Action { get; set; }
  #endregion // Action Navigator ShortDto

  #region // Event Navigator ShortDto
  public EventCommonShortDto? Event { get; set; }
  #endregion // Event Navigator ShortDto

  #region // Activity Navigator ShortDto
  public ActivityCommonShortDto? Activity { get; set; }
  #endregion // Activity Navigator ShortDto

  #region // Contract Navigator ShortDto
  public ContractCommonShortDto? Contract { get; set; }
  #endregion // Contract Navigator ShortDto

  #region // CurrentStatus Navigator ShortDto
  public StatusCommonShortDto? CurrentStatus { get; set; }
  #endregion // CurrentStatus Navigator ShortDto

  #region // CurrentCommStatus Navigator ShortDto
  public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
  #endregion // CurrentCommStatus Navigator ShortDto

  #region // ApprovedByEmployee Navigator ShortDto
  /// <summary>
  /// The approver is carried as two short DTOs, employee and employer, matching the two approver
  /// ids.
  /// </summary>
  public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
  #endregion // ApprovedByEmployee Navigator ShortDto

  #region // ApprovedByEmployer Navigator ShortDto
  public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
  #endregion // ApprovedByEmployer Navigator ShortDto

  #region // CreatedByUser Navigator ShortDto
  /// <summary>
  /// Both user short DTOs share one type; created and modified are told apart only by name.
  /// </summary>
  public UserCommonShortDto? CreatedByUser { get; set; }
  #endregion // CreatedByUser Navigator ShortDto

  #region // ModifiedByUser Navigator ShortDto
  public UserCommonShortDto? ModifiedByUser { get; set; }
  #endregion // ModifiedByUser Navigator ShortDto

  #region // CreatedByEmployee Navigator ShortDto
  public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
  #endregion // CreatedByEmployee Navigator ShortDto

  #region // CreatedByEmployer Navigator ShortDto
  public EmployerCommonShortDto? CreatedByEmployer { get; set; }
  #endregion // CreatedByEmployer Navigator ShortDto

  #region // ModifiedByEmployee Navigator ShortDto
  public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
  #endregion // ModifiedByEmployee Navigator ShortDto

  #region // ModifiedByEmployer Navigator ShortDto
  public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
  #endregion // ModifiedByEmployer Navigator ShortDto
}
