/*
 * Carries SportMatch data across boundaries: it keeps every scalar column and id from
 * SportMatchCommonBase and exposes related records as short DTO summaries instead of interface
 * navigations. Because the ids are inherited and the summaries are separate properties without
 * ForeignKey attributes, an id and its summary can disagree unless whatever fills the DTO sets
 * both from the same source.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents a Dto version of common SportMatch entity properties in common to the Client & Server entity classes.
	/// </summary> 
	public class SportMatchCommonDto : SportMatchCommonBase
	{
		//Entity Navigations Paths
		public SubCategoryCommonShortDto? SubcategoryType { get; set; }
		public SubCategoryCommonShortDto? SubCategory { get; set; }
		public SportCommonShortDto? Sport { get; set; }
		public TextContentCommonShortDto? Commentary { get; set; }
		/// <summary>
		/// Both link summaries share LinkingKeyCommonShortDto; only the property name separates the
		/// inbound link from the outbound one.
		/// </summary>
		public LinkingKeyCommonShortDto? LinkIn { get; set; }
		public LinkingKeyCommonShortDto? LinkOut { get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        // Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        // Transaction Consent
        public ConsentCommonShortDto? TransactionConsent { get; set; }
		public ConsentCommonShortDto? ObjectConsent { get; set; }
		// Track
		public ActionCommonShortDto? Action { get; set; }
		public EventCommonShortDto? Event { get; set; }
		public ActivityCommonShortDto? Activity { get; set; }
		public ContractCommonShortDto? Contract { get; set; }
		// State Properties
		public StatusCommonShortDto? CurrentStatus { get; set; }
		public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
		// ForeignKeys
		public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		/// <summary>
		/// Creator and modifier summaries reuse the same types, so they differ only by property
		/// name, mirroring the id pairs in the base class.
		/// </summary>
		public UserCommonShortDto? CreatedByUser { get; set; }
		public UserCommonShortDto? ModifiedByUser { get; set; }
		public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public EmployerCommonShortDto? CreatedByEmployer { get; set; }
		public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public EmployerCommonShortDto? ModifiedByEmployer { get; set; }	
    }
}
