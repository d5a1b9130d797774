/*
 * Gives the equipment record its entity form. It extends EquipmentCommonBase, whose Guid ids the
 * [ForeignKey] attributes name, and adds one interface-typed related object per id. Of the four
 * classes deriving from EquipmentCommonBase, only this one implements IMainSubCategoryBaseEntity.
 * The id and its navigation live on different classes, so renaming one means renaming both.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public class EquipmentCommon : EquipmentCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// EquipmentConsentId is a nullable Guid on the base, so this consent may be absent.
		/// </summary>
		[ForeignKey("EquipmentConsentId")]
		public IConsent EquipmentConsent { get; set; }

		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory SubcategoryType { get; set; }

		/// <summary>
		/// Unlike the other ids named here, SubCategoryId is not declared in EquipmentCommonBase
		/// itself.
		/// </summary>
		[ForeignKey("SubCategoryId")]
		public ISubCategory SubCategory { get; set; }

		[ForeignKey("GoodId")]
		public IGood Good { get; set; }

		[ForeignKey("CapacityId")]
		public ICapacity Capacity { get; set; }

		/// <summary>
		/// ScaleBaseId is the one non-nullable Guid among the base's ids, so this is the single
		/// required link, and every other link declared through EquipmentCommonBase is optional.
		/// </summary>
		[ForeignKey("ScaleBaseId")]
		public IScaleBase ScaleBase { get; set; }

		[ForeignKey("LinkInId")]
		public ILinkingKey LinkIn { get; set; }

		[ForeignKey("LinkOutId")]
		public ILinkingKey LinkOut { get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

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
