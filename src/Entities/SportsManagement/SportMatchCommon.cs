/*
 * Defines the SportMatch entity used on both client and server by adding navigation properties on
 * top of the scalar columns of SportMatchCommonBase. Each interface-typed navigation carries a
 * ForeignKey attribute naming the nullable Guid id that backs it, so every relationship is
 * optional and the keys live in the base class. Compared with SportGear, a match also links to
 * commentary text and to two linking keys, LinkIn and LinkOut.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents common SportMatch entity properties in common to the Client & Server entity classes.
	/// </summary>
	public class SportMatchCommon : SportMatchCommonBase
	{
		// Navigation Access Paths
		[ForeignKey(nameof(SubcategoryTypeId))]
		public ISubCategory? SubcategoryType { get; set; }
		/// <summary>
		/// SubCategoryId is not declared in SportMatchCommonBase; nameof resolves it to an
		/// inherited member, so a rename further up fails to compile here rather than silently
		/// mis-mapping.
		/// </summary>
		[ForeignKey(nameof(SubCategoryId))]
		public ISubCategory? SubCategory { get; set; }
		[ForeignKey(nameof(SportId))]
		public ISport? Sport { get; set; }
		[ForeignKey(nameof(CommentaryId))]
		public ITextContent? Commentary { get; set; }
		/// <summary>
		/// LinkIn and LinkOut both target ILinkingKey; the attribute binds each one to its own id,
		/// LinkInId or LinkOutId, which would otherwise be ambiguous.
		/// </summary>
		[ForeignKey(nameof(LinkInId))]
		public ILinkingKey? LinkIn { get; set; }
		[ForeignKey(nameof(LinkOutId))]
		public ILinkingKey? LinkOut { get; set; }
		[ForeignKey(nameof(PrivacyPolicyId))]
		public IPrivacyPolicy? PrivacyPolicy { get; set; }
        // Consent
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }
        // Transaction Consent
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

		/// <summary>
		/// All three consent navigations point at IConsent, so the named foreign key decides which
		/// id column each relationship uses.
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
		[ForeignKey(nameof(ApprovedByEmployerId))]
		public IEmployer? ApprovedByEmployer { get; set; }		
		/// <summary>
		/// Creator and modifier navigations come in pairs of the same type (user, employee,
		/// employer), so each attribute must name the matching id; swapping two names would link
		/// the wrong person without any compile error.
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
