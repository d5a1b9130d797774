/*
 * Carries a subdivision as plain data. It holds every scalar field of SubdivisionCommonBase,
 * including each reference Id, plus the twenty-two reference names of SubdivisionCommon typed as
 * concrete short DTO classes. Each Id sits beside its summary, such as ContinentId and Continent,
 * and the class does not keep them in agreement. Whatever fills it has to set both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
#pragma warning disable CA1002 // Do not expose generic lists

    /// <summary>
    /// SubdivisionCommon
    /// </summary>
    /// <seealso cref="SubdivisionCommonBase" />
    public class SubdivisionCommonDto : SubdivisionCommonBase
    {

        #region Reference Navigation Properties

        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public ContinentCommonShortDto Continent { get; set; }
        /// <summary>
        /// SubdivisionCommonShortDto derives from SubdivisionCommonBase and adds no reference
        /// properties, so the parent arrives without summaries of its own. Only the parent's
        /// ParentSubdivisionId tells where the chain continues, and going further up needs another
        /// lookup.
        /// </summary>
        public SubdivisionCommonShortDto ParentSubdivision { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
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
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion

    }
}
