/*
 * Adds relationship shapes on top of ModelFieldCommonBase. ModelFieldCommon is the persisted
 * entity, and each of its navigation properties is bound by a ForeignKey attribute to an id column
 * on the base, so EF pairs each reference with the right column. ModelFieldCommonDto carries the
 * same scalar columns but replaces every navigation with a short DTO of the related record and has
 * no key attributes. The short DTO and model classes add nothing, so they hold only the inherited
 * columns.
 */
using System;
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
	public class ModelFieldCommon : ModelFieldCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// Two navigations point to ISubCategory, and explicit foreign key names are what keep EF
		/// from folding SubcategoryType and SubCategory into one relationship; the same applies to
		/// the three IConsent and the paired employee/employer references.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory? SubcategoryType{ get; set; }

		/// <summary>
		/// The attribute names are plain strings that must match a property name exactly, because
		/// nothing checks them at compile time.
		/// </summary>
		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory{ get; set; }

		[ForeignKey("ScaleBaseId")]
		public IScaleBase? ScaleBase{ get; set; }

		[ForeignKey("UoMId")]
		public IUnitOfMeasurement? UoM{ get; set; }

		[ForeignKey("LinkInId")]
		public ILinkingKey? LinkIn{ get; set; }

		[ForeignKey("LinkOutId")]
		public ILinkingKey? LinkOut{ get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy? PrivacyPolicy{ get; set; }

		[ForeignKey("ProposerConsentId")]
		public IConsent? ProposerConsent{ get; set; }

		[ForeignKey("TransactionConsentId")]
		public IConsent? TransactionConsent{ get; set; }

		[ForeignKey("ObjectConsentId")]
		public IConsent? ObjectConsent{ get; set; }

		[ForeignKey("ActionId")]
		public IAction? Action{ get; set; }

		[ForeignKey("EventId")]
		public IEvent? Event{ get; set; }

		[ForeignKey("ActivityId")]
		public IActivity? Activity{ get; set; }

		[ForeignKey("ContractId")]
		public IContract? Contract{ get; set; }

		[ForeignKey("CurrentStatusId")]
		public IStatus? CurrentStatus{ get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus? CurrentCommStatus{ get; set; }

		/// <summary>
		/// Approval, creation and modification each have an employee and an employer reference,
		/// giving six navigations onto two types, each pinned to its own id column.
		/// </summary>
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
	/// Mirrors the entity's navigations with short DTOs so a transfer object can embed a summary of
	/// each related record. It does not implement IMainSubCategoryBaseEntity and has no key
	/// attributes, so it is only a data shape.
	/// </summary>
	public class ModelFieldCommonDto : ModelFieldCommonBase
	{
		public SubCategoryCommonShortDto? SubcategoryType{ get; set; }
		public SubCategoryCommonShortDto? SubCategory{ get; set; }
		public ScaleBaseCommonShortDto? ScaleBase{ get; set; }
		public UnitOfMeasurementCommonShortDto? UoM{ get; set; }
		public LinkingKeyCommonShortDto? LinkIn { get; set; }
		public LinkingKeyCommonShortDto? LinkOut { get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy{ get; set; }
		public ConsentCommonShortDto? ProposerConsent{ get; set; }
		public ConsentCommonShortDto? TransactionConsent{ get; set; }
		public ConsentCommonShortDto? ObjectConsent{ get; set; }
		public ActionCommonShortDto? Action{ get; set; }
		public EventCommonShortDto? Event{ get; set; }
		public ActivityCommonShortDto? Activity{ get; set; }
		public ContractCommonShortDto? Contract{ get; set; }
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
	/// Carry only the inherited columns, including the fixed ConsentKey, with no related records.
	/// </summary>
	public class ModelFieldCommonShortDto : ModelFieldCommonBase { }
	public class ModelFieldCommonModel : ModelFieldCommonBase { }
}
