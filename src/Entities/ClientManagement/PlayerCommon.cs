/*
 * Gives the player entity its relationships. Each navigation is tied by [ForeignKey] to an id
 * property on its base types, so the id and the navigation describe the same link. All linked ids
 * except UserId are nullable, so those links are optional. UserId is a non-nullable Guid, so the
 * User link is required. The Dto, ShortDto and Model classes derive from the same base without
 * these navigations, so they carry only the scalar columns.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ClientManagement;

public class PlayerCommon : PlayerCommonBase, IMainSubCategoryBaseEntity
{
    #region Foreign Keys

    /// <summary>
    /// Gets or sets the navigation full user entity
    /// </summary>
    [ForeignKey("UserId")]
    public IUser? User { get; set; }

	/// <summary>
	/// SubcategoryType and SubCategory both point at ISubCategory through different ids. The
	/// explicit attribute tells each one which id to use, because the shared target type would
	/// otherwise leave the pairing ambiguous.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }

	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }

	[ForeignKey("NationalityId")]
	public ICountry? Nationality { get; set; }

	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }

	/// <summary>
	/// The three IConsent navigations are kept apart only by their named ids. Swapping an attribute
	/// would silently link the wrong consent.
	/// </summary>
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
	/// Gets or sets the created by User entity
	/// </summary>
	[ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the modified by User entity
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
  
    /// <summary>
    /// Creation and modification are recorded twice: once against users and once against employees
    /// or employers. Each pair has its own nullable id, so any combination may be filled.
    /// </summary>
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
