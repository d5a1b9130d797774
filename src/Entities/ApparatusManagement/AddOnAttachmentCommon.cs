/*
 * Gives the add-on attachment record its entity form. It extends AddOnAttachmentCommonBase and
 * exposes one related object per reference, each bound by a [ForeignKey] attribute to the id
 * property whose name the attribute gives. Every navigation is typed by an interface, not a
 * concrete class. Among the classes here that derive from AddOnAttachmentCommonBase, only this one
 * implements IMainSubCategoryBaseEntity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public class AddOnAttachmentCommon : AddOnAttachmentCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// The attribute string must match an id property name on this class or its bases exactly,
		/// so renaming one side alone breaks the link.
		/// </summary>
		[ForeignKey("AddOnAttachmentConsentId")]
		public IConsent AddOnAttachmentConsent { get; set; }

		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory SubcategoryType { get; set; }

		[ForeignKey("SubCategoryId")]
		public ISubCategory SubCategory { get; set; }

		[ForeignKey("GoodId")]
		public IGood Good { get; set; }

		[ForeignKey("CapacityId")]
		public ICapacity Capacity { get; set; }

		[ForeignKey("ScaleBaseId")]
		public IScaleBase ScaleBase { get; set; }

		[ForeignKey("LinkInId")]
		public ILinkingKey LinkIn { get; set; }

		[ForeignKey("LinkOutId")]
		public ILinkingKey LinkOut { get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

		/// <summary>
		/// Proposer, transaction and object consent are three separate links of the same IConsent
		/// type, each with its own key.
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

		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }

		/// <summary>
		/// Approval, creation and modification are each recorded by employee and by employer, and
		/// creation and modification also by user, so these links are independent and may point to
		/// different parties.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer { get; set; }

		[ForeignKey("CreatedByUserId")]
		public IUser CreatedByUser { get; set; }

		[ForeignKey("ModifiedByUserId")]
		public IUser ModifiedByUser { get; set; }

		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee CreatedByEmployee { get; set; }

		[ForeignKey("CreatedByEmployerId")]
		public IEmployer CreatedByEmployer { get; set; }

		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee ModifiedByEmployee { get; set; }

		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer ModifiedByEmployer { get; set; }
	}
}
