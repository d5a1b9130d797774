/*
 * Carries a bed with the base's scalar columns, but replaces each entity navigation, including
 * LinkIn and LinkOut, with a short DTO summary. The names match BedCommon one for one. Inherited
 * ids stay alongside the summaries, so a DTO may hold an id while its summary is null.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.PersonageManagement
{
    /// <summary>
    /// Navigation names mirror BedCommon, so renaming on one side leaves the shapes out of step.
    /// </summary>
    public class BedCommonDto: BedCommonBase
    {
        //Navigations
        public SubCategoryCommonShortDto?                                SubcategoryType                  { get; set; }
        /// <summary>
        /// SubCategory and SubcategoryType share one summary type and differ only by name.
        /// </summary>
        public SubCategoryCommonShortDto?                                SubCategory                  { get; set; }
        public ClassLevelCommonShortDto?                            ClassLevel                      { get; set; }
        public ConsentCommonShortDto?                               DinerOwnerConsent               { get; set; }
        /// <summary>
        /// LinkIn and LinkOut share LinkingKeyCommonShortDto and correspond to LinkInId and
        /// LinkOutId.
        /// </summary>
        public LinkingKeyCommonShortDto?                            LinkIn                         { get; set; }
        public LinkingKeyCommonShortDto?                            LinkOut                        { get; set; }
        public PrivacyPolicyCommonShortDto?                         PrivacyPolicy                   { get; set; }
        /// <summary>
        /// The three consent summaries correspond to ProposerConsentId, TransactionConsentId and
        /// ObjectConsentId.
        /// </summary>
        public ConsentCommonShortDto?                               ProposerConsent                 { get; set; }
        public ConsentCommonShortDto?                               TransactionConsent              { get; set; }
        public ConsentCommonShortDto?                               ObjectConsent                   { get; set; }        
        public ActionCommonShortDto?                                 Action             { get; set; }
        public EventCommonShortDto?                                   Event             { get; set; }
        public ActivityCommonShortDto?                               Activity           { get; set; }
        public ContractCommonShortDto?                               Contract           { get; set; }
        public StatusCommonShortDto?                             CurrentStatus          { get; set; }
        public CommStatusCommonShortDto?                             CurrentCommStatus          { get; set; }
        /// <summary>
        /// Employee and employer summaries recur for the approver, creator and modifier roles.
        /// </summary>
        public EmployeeCommonShortDto?                             ApprovedByEmployee          { get; set; }
        public EmployerCommonShortDto?                             ApprovedByEmployer          { get; set; }
        //IUserBase
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        //IDataSynchronization
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }
}
