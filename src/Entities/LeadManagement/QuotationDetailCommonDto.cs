/*
 * Declares the transfer forms of a quotation detail, all built on QuotationDetailCommonBase.
 * QuotationDetailCommonDto adds related records as short DTOs: subcategories, currency,
 * merchandise, catalogues, a wizard consent and choice, scale base, service hour, working shift,
 * privacy policy, consents, state references, approvers and audit users.
 * QuotationDetailCommonShortDto and QuotationDetailCommonModel add nothing and carry only what the
 * base class declares.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;

namespace Zennovik.Core.Domain.Entities.LeadManagement
{
	/// <summary>
	/// Each added property holds a short DTO summarizing one related record. Every one is a
	/// reference that stays null until something fills it, so readers must expect missing
	/// relations.
	/// </summary>
	public class QuotationDetailCommonDto : QuotationDetailCommonBase
	{
		public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto SubcategoryType { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto SubCategory { get; set; }

		public Zennovik.Core.Domain.Entities.AccountManagement.CurrencyCommonShortDto Currency { get; set; }

		public Zennovik.Core.Domain.Entities.SaleManagement.MerchandiseCommonShortDto Merchandise { get; set; }

		/// <summary>
		/// Catalogue and ChildCatalogue share CatalogueCommonShortDto, so two catalogues travel
		/// together and are told apart only by property name.
		/// </summary>
		public Zennovik.Core.Domain.Entities.CatalogueManagement.CatalogueCommonShortDto Catalogue { get; set; }

		/// <summary>
		/// SubWizardConsent, ProposerConsent, TransactionConsent and ObjectConsent all use
		/// ConsentCommonShortDto, so the property name alone says which consent is meant.
		/// </summary>
		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto SubWizardConsent { get; set; }

		public Zennovik.Core.Domain.Entities.WizardManagement.ChoiceCommonShortDto ChoiceLabel { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ScaleBaseCommonShortDto ScaleBase { get; set; }
		public Zennovik.Core.Domain.Entities.CatalogueManagement.CatalogueCommonShortDto ChildCatalogue { get; set; }
		public Zennovik.Core.Domain.Entities.DiaryManagement.ServiceHourCommonShortDto ServiceHour { get; set; }
		public Zennovik.Core.Domain.Entities.DiaryManagement.WorkingShiftCommonShortDto WorkingShift { get; set; }
		public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

		/// <summary>
		/// Approver and audit fields come in employee and employer pairs, plus created and modified
		/// users; any of them may be set independently.
		/// </summary>
		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

		public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }

		public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Adds no members, so a short DTO carries no related objects at all.
	/// </summary>
	public class QuotationDetailCommonShortDto : QuotationDetailCommonBase
	{
	}

	/// <summary>
	/// Same shape as QuotationDetailCommonShortDto, since neither adds members.
	/// </summary>
	public class QuotationDetailCommonModel : QuotationDetailCommonBase
	{
	}
}
