/*
 * Defines the SportGear entity used on both client and server by adding navigation properties on
 * top of the scalar columns inherited from SportGearCommonBase. Each navigation is typed as an
 * interface and carries a ForeignKey attribute naming the Guid? id property that backs it, so the
 * base class holds the keys and this class only links those keys to related objects. Every backing
 * id is nullable, so every one of these relationships is optional and a navigation may stay null
 * even when its id is set.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents common SportGear entity properties in common to the Client & Server entity classes.
	/// </summary>
	public class SportGearCommon : SportGearCommonBase
	{
		// Navigation Access Paths
		[ForeignKey(nameof(SubcategoryTypeId))]
		public ISubCategory? SubcategoryType { get; set; }
		/// <summary>
		/// SubCategoryId is not declared in SportGearCommonBase; nameof resolves it to a member
		/// inherited from further up the hierarchy, so renaming it there breaks this attribute at
		/// compile time.
		/// </summary>
		[ForeignKey(nameof(SubCategoryId))]
		public ISubCategory? SubCategory { get; set; }
		[ForeignKey(nameof(SportId))]
		public ISport? Sport { get; set; }
		[ForeignKey(nameof(PrivacyPolicyId))]
		public IPrivacyPolicy? PrivacyPolicy { get; set; }
        // Consent
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }
        // Transaction Consent
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

		/// <summary>
		/// ProposerConsent, TransactionConsent and ObjectConsent all point at IConsent, so the
		/// attribute is what tells the mapper which of the three id columns backs each one; without
		/// it the three relationships to one type could not be told apart.
		/// </summary>
		[ForeignKey(nameof(ObjectConsentId))]
		public IConsent? ObjectConsent { get; set; }
		// Track
		[ForeignKey(nameof(ActionId))]
		public IAction? Action { get; set; }
		[ForeignKey(nameof(EventId))]
		public IEvent? Event { get; set; }
		[ForeignKey(nameof(ActivityId))]
		public IActivity? Activity { get; set; }
		[ForeignKey(nameof(ContractId))]
		public IContract? Contract { get; set; }
		// State Properties
		[ForeignKey(nameof(CurrentStatusId))]
		public IStatus? CurrentStatus { get; set; }
		[ForeignKey(nameof(CurrentCommStatusId))]
		public ICommStatus? CurrentCommStatus { get; set; }
		// ForeignKeys
		[ForeignKey(nameof(ApprovedByEmployeeId))]
		public IEmployee? ApprovedByEmployee { get; set; }
		/// <summary>
		/// Approval can be recorded against an employee, an employer or both, since each side has
		/// its own nullable id and navigation.
		/// </summary>
		[ForeignKey(nameof(ApprovedByEmployerId))]
		public IEmployer? ApprovedByEmployer { get; set; }		
		/// <summary>
		/// Users, employees and employers each appear twice below, once as creator and once as
		/// modifier, so each ForeignKey attribute chooses between two ids of the same related type.
		/// </summary>
		[ForeignKey(nameof(CreatedByUserId))]
		public IUser? CreatedByUser { get; set; }
		[ForeignKey(nameof(ModifiedByUserId))]
		public IUser? ModifiedByUser { get; set; }
		[ForeignKey(nameof(CreatedByEmployeeId))]
		public IEmployee? CreatedByEmployee { get; set; }
		[ForeignKey(nameof(CreatedByEmployerId))]
		public IEmployer? CreatedByEmployer { get; set; }
		[ForeignKey(nameof(ModifiedByEmployeeId))]
		public IEmployee? ModifiedByEmployee { get; set; }
		[ForeignKey(nameof(ModifiedByEmployerId))]
		public IEmployer? ModifiedByEmployer { get; set; }
	}
}
