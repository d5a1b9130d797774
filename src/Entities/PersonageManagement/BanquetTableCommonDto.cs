/*
 * Carries a banquet table with the base's scalar columns, but replaces each entity navigation with
 * a short DTO, so related records travel as compact summaries. The navigation names match
 * BanquetTableCommon one for one. The inherited id fields remain alongside the summaries, so a DTO
 * can hold an id while its summary is null.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.PersonageManagement
{
    /// <summary>
    /// Each navigation name matches the one in BanquetTableCommon, so renaming on one side leaves
    /// the two shapes out of step.
    /// </summary>
    public class BanquetTableCommonDto: BanquetTableCommonBase
    {
        //Navigations
        public SubCategoryCommonShortDto?                SubcategoryType                  { get; set; }
        /// <summary>
        /// SubCategory and SubcategoryType share SubCategoryCommonShortDto; only the property name
        /// tells them apart.
        /// </summary>
        public SubCategoryCommonShortDto?                SubCategory                  { get; set; }
        public ClassLevelCommonShortDto?                            ClassLevel                      { get; set; }
        public ConsentCommonShortDto?                               DinerOwnerConsent               { get; set; }
        public PrivacyPolicyCommonShortDto?                         PrivacyPolicy                   { get; set; }
        /// <summary>
        /// The three consent summaries share one type and correspond to ProposerConsentId,
        /// TransactionConsentId and ObjectConsentId.
        /// </summary>
        public ConsentCommonShortDto?                   ProposerConsent                 { get; set; }
        public ConsentCommonShortDto?                   TransactionConsent              { get; set; }
        public ConsentCommonShortDto?                   ObjectConsent                   { get; set; }        
        public ActionCommonShortDto?                                 Action             { get; set; }
        public EventCommonShortDto?                                   Event             { get; set; }
        public ActivityCommonShortDto?                               Activity           { get; set; }
        public ContractCommonShortDto?                               Contract           { get; set; }
        public StatusCommonShortDto?                             CurrentStatus          { get; set; }
        public CommStatusCommonShortDto?                     CurrentCommStatus          { get; set; }
        /// <summary>
        /// Employee and employer summaries recur here and below for the approver, creator and
        /// modifier roles.
        /// </summary>
        public EmployeeCommonShortDto?                     ApprovedByEmployee          { get; set; }
        public EmployerCommonShortDto?                     ApprovedByEmployer          { get; set; }
        //IUserBase
        public UserCommonShortDto?                         CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        //IDataSynchronization
        public EmployeeCommonShortDto?                     CreatedByEmployee { get; set; }
        public EmployerCommonShortDto?                     CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto?                     ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto?                     ModifiedByEmployer { get; set; }

    }
}
