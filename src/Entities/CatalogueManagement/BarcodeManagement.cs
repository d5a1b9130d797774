/*
 * Declares the barcode transfer shapes that extend BarcodeCommonBase: one adds short summaries of
 * each linked record, and two add nothing of their own.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement
{
	#region BarcodeCommon
    /// <summary>
    /// Each property holds a short summary of a record linked to the barcode: its sub-categories,
    /// make, scale base, consents, workflow items, status, and the users, employees and employers
    /// who created, modified or approved it. Any of them may be null.
    /// </summary>
    public class BarcodeCommonDto : BarcodeCommonBase
    {
		public SubCategoryCommonShortDto? SubcategoryType { get; set; }
		public SubCategoryCommonShortDto? SubCategory { get; set; }
		public MakeCommonShortDto? Make { get; set; }
		public ScaleBaseCommonShortDto? ScaleBase { get; set; }
		/// <summary>
		/// The parent barcode uses the short type, so its nested content is limited to the base's
		/// own members and does not repeat these summaries.
		/// </summary>
		public BarcodeCommonShortDto? ParentBarcode { get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
		public ConsentCommonShortDto? ProposerConsent { get; set; }
		public ConsentCommonShortDto? TransactionConsent { get; set; }
		public ConsentCommonShortDto? ObjectConsent { get; set; }
		public ActionCommonShortDto? Action { get; set; }
		public EventCommonShortDto? Event { get; set; }
		public ActivityCommonShortDto? Activity { get; set; }
		public ContractCommonShortDto? Contract { get; set; }
		public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Adds no members and differs from the base only by type, as does BarcodeCommonModel below.
    /// </summary>
    public class BarcodeCommonShortDto : BarcodeCommonBase
    {
    }


    public class BarcodeCommonModel : BarcodeCommonBase
    {
    }
    #endregion

}
