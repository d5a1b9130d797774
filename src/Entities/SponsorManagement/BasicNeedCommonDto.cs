/*
 * Holds the transfer shape of a basic-need record. It inherits every scalar column and id from
 * BasicNeedCommonBase and replaces each navigation of BasicNeedCommon with a short DTO under the
 * same property name. Unlike the entity, it does not implement IMainSubCategoryBaseEntity.
 */
using System;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Contracts;

using NpgsqlTypes;
namespace Zennovik.Core.Domain.Entities.SponsorManagement
{
    //SKIP_MIGRATE
    public class BasicNeedCommonDto : BasicNeedCommonBase
    {
        #region Child

        /// <summary>
        /// Each child object sits beside its Guid? id from the base, and nothing here keeps the
        /// object and the id in step.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }

        public ConsentCommonShortDto NecessityConsent { get; set; }
        public ConsentCommonShortDto BucketDetailConsent { get; set; }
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

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion

    }
}
