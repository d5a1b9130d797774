/*
 * Gives the mapper its relationships in the same pattern as the field group. It declares an entity
 * whose navigations are bound to base id columns by ForeignKey attribute strings and a DTO with
 * short summaries of the same related records. It also declares empty short-DTO and model classes.
 * This entity class does not list IMainSubCategoryBaseEntity among its interfaces, and it declares
 * no navigation for the action, event, activity or contract ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;


namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
	public class ModelMapperCommon : ModelMapperCommonBase
	{
		/// <summary>
		/// Duplicate target types (two ISubCategory, three IConsent, paired employee/employer) are
		/// why each reference names its foreign key explicitly.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory? SubcategoryType{ get; set; }

		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory{ get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy? PrivacyPolicy{ get; set; }

		[ForeignKey("ProposerConsentId")]
		public IConsent? ProposerConsent{ get; set; }

		[ForeignKey("TransactionConsentId")]
		public IConsent? TransactionConsent{ get; set; }

		[ForeignKey("ObjectConsentId")]
		public IConsent? ObjectConsent{ get; set; }

		/// <summary>
		/// The attribute strings must match the base property names exactly, since nothing checks
		/// them when compiling.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public IStatus? CurrentStatus{ get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus? CurrentCommStatus{ get; set; }

		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee? ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer? ApprovedByEmployer { get; set; }
		#region Employee
		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee? CreatedByEmployee { get; set; }

		[ForeignKey("CreatedByEmployerId")]
		public IEmployer? CreatedByEmployer { get; set; }

		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee? ModifiedByEmployee { get; set; }

		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer? ModifiedByEmployer { get; set; }
		#endregion Employee
	}
	/// <summary>
	/// Embeds short summaries in place of entity references and has no key attributes; each slot is
	/// null unless a mapping fills it.
	/// </summary>
	public class ModelMapperCommonDto : ModelMapperCommonBase
	{
		public SubCategoryCommonShortDto? SubcategoryType{ get; set; }
		public SubCategoryCommonShortDto? SubCategory{ get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy{ get; set; }
		public ConsentCommonShortDto? ProposerConsent{ get; set; }
		public ConsentCommonShortDto? TransactionConsent{ get; set; }
		public ConsentCommonShortDto? ObjectConsent{ get; set; }
		public StatusCommonShortDto? CurrentStatus{ get; set; }
		public CommStatusCommonShortDto? CurrentCommStatus{ get; set; }
		public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		#region Employee
		public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public EmployerCommonShortDto? CreatedByEmployer { get; set; }
		public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
		#endregion Employee
	}
	/// <summary>
	/// These two carry only the inherited mapper columns.
	/// </summary>
	public class ModelMapperCommonShortDto : ModelMapperCommonBase { }
	public class ModelMapperCommonModel : ModelMapperCommonBase { }
}
