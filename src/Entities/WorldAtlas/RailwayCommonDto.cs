/*
 * Defines a transfer shape for railway records. It inherits every field of RailwayCommonBase and
 * adds twenty reference properties, each typed as a compact short DTO rather than a full entity. A
 * caller can then send a railway together with summaries of its category, consent, workflow,
 * status and audit references in one object. The base's own fields travel alongside those
 * summaries.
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
    /// RailwayCommon
    /// </summary>
    /// <seealso cref="RailwayCommonBase" />
    public class RailwayCommonDto : RailwayCommonBase
    {

        #region Reference Navigation Properties

        /// <summary>
        /// SubcategoryType and SubCategory share the same short DTO type, so only the property name
        /// tells which of the two category references a value fills.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// Three separate consent summaries are kept, one per role named by the property; each is
        /// independent and stays null unless set.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification each have an employee and an employer summary, and
        /// creation and modification also have a user summary; setting one of them does not fill
        /// any of the others.
        /// </summary>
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
