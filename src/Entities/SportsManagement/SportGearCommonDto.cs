/*
 * Carries SportGear data across boundaries: it inherits every scalar column and id from
 * SportGearCommonBase and replaces the interface navigations of SportGearCommon with short DTO
 * summaries of each related record. These properties have no ForeignKey attributes, and nothing
 * here keeps a summary matching the id it sits beside, so whatever fills the DTO has to set both
 * the id and the summary.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents a Dto version of common SportGear entity properties in common to the Client & Server entity classes.
	/// </summary> 
	public class SportGearCommonDto : SportGearCommonBase
	{
		//Entity Navigations Paths
		public SubCategoryCommonShortDto? SubcategoryType { get; set; }
		public SubCategoryCommonShortDto? SubCategory { get; set; }
		public SportCommonShortDto? Sport { get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        // Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        // Transaction Consent
        public ConsentCommonShortDto? TransactionConsent { get; set; }
		/// <summary>
		/// The three consent summaries share one DTO type; only the property name says which
		/// consent a summary describes.
		/// </summary>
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
		/// Creator and modifier use the same summary types and are distinguished only by property
		/// name, matching the paired ids in the base class.
		/// </summary>
		public UserCommonShortDto? CreatedByUser { get; set; }
		public UserCommonShortDto? ModifiedByUser { get; set; }
		public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public EmployerCommonShortDto? CreatedByEmployer { get; set; }
		public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public EmployerCommonShortDto? ModifiedByEmployer { get; set; }	
    }
}
