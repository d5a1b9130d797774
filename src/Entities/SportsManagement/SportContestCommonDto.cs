/*
 * Carries a sport contest with each related record as a short DTO in place of the entity
 * interfaces used by SportContestCommon, for transfer rather than persistence. Because it derives
 * from SportContestCommonBase, every key and scalar field travels with it, including ConsentKey
 * fixed at 20203. Property names match SportContestCommon, including the link, country and season
 * references that the competition DTO lacks.
 */
using Zennovik.Core.Domain.Entities.AgroManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportContestCommonDto : SportContestCommonBase
    {
        /// <summary>
        /// Both subcategory roles share SubCategoryCommonShortDto, so the property name alone
        /// distinguishes them.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }
        /// <summary>
        /// LinkIn and LinkOut share one type, and only the property name tells incoming from
        /// outgoing, matching LinkInId and LinkOutId in the base.
        /// </summary>
        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
        public CountryCommonShortDto Country { get; set; }
        public SeasonCommonShortDto Season { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// The audit references repeat the entity's user, employee and employer split, each as its
        /// own short DTO property.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        /// <summary>
        /// Only forwards to the base constructor; the nested DTO properties have no initializers,
        /// so they start as null until the builder fills them.
        /// </summary>
        public SportContestCommonDto() : base()
        {
        }
    }
}
