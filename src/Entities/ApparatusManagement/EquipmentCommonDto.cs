/*
 * Shapes an equipment record for transfer. It inherits every EquipmentCommonBase column and id and
 * replaces each interface-typed navigation of EquipmentCommon with a nested short DTO of the same
 * name. The short DTO types are spread across several entity namespaces, which is why so many are
 * imported. EquipmentCommonShortDto itself adds nothing to the base, so it carries ids but no
 * nested objects.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public class EquipmentCommonDto : EquipmentCommonBase
	{
		/// <summary>
		/// No [ForeignKey] attributes appear here; the ids travel through the inherited base
		/// properties beside these objects.
		/// </summary>
		public ConsentCommonShortDto EquipmentConsent { get; set; }
		public SubCategoryCommonShortDto SubcategoryType { get; set; }
		public SubCategoryCommonShortDto SubCategory { get; set; }
		public GoodCommonShortDto Good { get; set; }
		public CapacityCommonShortDto Capacity { get; set; }
		public ScaleBaseCommonShortDto ScaleBase { get; set; }
		/// <summary>
		/// LinkIn and LinkOut share one DTO type and differ only in which reference they hold.
		/// </summary>
		public LinkingKeyCommonShortDto LinkIn { get; set; }
		public LinkingKeyCommonShortDto LinkOut { get; set; }
		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
		public ConsentCommonShortDto ProposerConsent { get; set; }
		public ConsentCommonShortDto TransactionConsent { get; set; }
		public ConsentCommonShortDto ObjectConsent { get; set; }
		public ActionCommonShortDto Action { get; set; }
		public EventCommonShortDto Event { get; set; }
		public ActivityCommonShortDto Activity { get; set; }
		public ContractCommonShortDto Contract { get; set; }
		public StatusCommonShortDto CurrentStatus { get; set; }
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }
		/// <summary>
		/// The approval and audit references keep the entity's split between employee, employer and
		/// user.
		/// </summary>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }
		public UserCommonShortDto CreatedByUser { get; set; }
		public UserCommonShortDto ModifiedByUser { get; set; }
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }
		public EmployerCommonShortDto CreatedByEmployer { get; set; }
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }
	}
}
