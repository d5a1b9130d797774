/*
 * Carries a season as a data transfer object. Scalar columns come from SeasonCommonBase, and the
 * 18 related records appear as short DTOs whose names match SeasonCommon's navigations one for
 * one. No ForeignKey attributes link a nested short DTO to its id column, so the two are filled
 * separately and can disagree.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

using Zennovik.Core.Domain.Entities.EmployeeManagement;

using Zennovik.Core.Domain.Entities.StateManagement;

using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AgroManagement;

/// <summary>
/// Derives only from SeasonCommonBase, so unlike SeasonCommon it does not list
/// IMainSubCategoryBaseEntity.
/// </summary>
public class SeasonCommonDto : SeasonCommonBase
{
  #region // SubcategoryType Navigator ShortDto
  /// <summary>
  /// Two subcategory references share one short DTO type and stand for the keys SubcategoryTypeId
  /// and SubCategoryId.
  /// </summary>
  public SubCategoryCommonShortDto? SubcategoryType { get; set; }
  #endregion // SubcategoryType Navigator ShortDto

  #region // SubCategory Navigator ShortDto
  public SubCategoryCommonShortDto? SubCategory { get; set; }
  #endregion // SubCategory Navigator ShortDto

  #region // PrivacyPolicy Navigator ShortDto
  public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
  #endregion // PrivacyPolicy Navigator ShortDto

  #region // ProposerConsent Navigator ShortDto
  /// <summary>
  /// The three consent properties share ConsentCommonShortDto; only the name says which consent
  /// each holds.
  /// </summary>
  public ConsentCommonShortDto? ProposerConsent { get; set; }
  #endregion // ProposerConsent Navigator ShortDto

  #region // TransactionConsent Navigator ShortDto
  public ConsentCommonShortDto? TransactionConsent { get; set; }
  #endregion // TransactionConsent Navigator ShortDto

  #region // ObjectConsent Navigator ShortDto
  public ConsentCommonShortDto? ObjectConsent { get; set; }
  #endregion // ObjectConsent Navigator ShortDto

  #region // Action Navigator ShortDto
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
  /// The approver is carried as an employee short DTO and an employer short DTO, matching the two
  /// approver ids.
  /// </summary>
  public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
  #endregion // ApprovedByEmployee Navigator ShortDto

  #region // ApprovedByEmployer Navigator ShortDto
  public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
  #endregion // ApprovedByEmployer Navigator ShortDto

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
