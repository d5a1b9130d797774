/*
 * Carries a roadway as plain data. It holds every scalar field of RoadwayCommonBase, including
 * each reference Id, plus the same twenty reference names as RoadwayCommon, now typed as concrete
 * short DTO classes without [ForeignKey] attributes. Both an Id and its summary are present, such
 * as CurrentStatusId and CurrentStatus, and the class itself does not keep them in agreement.
 * Anything that fills it has to set both.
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
    /// RoadwayCommon
    /// </summary>
    /// <seealso cref="RoadwayCommonBase" />
    public class RoadwayCommonDto : RoadwayCommonBase
    {

        #region Reference Navigation Properties

        /// <summary>
        /// Unlike RoadwayCommon, no attribute ties this to SubcategoryTypeId, so a null summary
        /// says nothing about whether the Id is set.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        /// <summary>
        /// StatusCommonShortDto and CommStatusCommonShortDto are distinct types, so the compiler
        /// rejects assigning one current-status summary to the other.
        /// </summary>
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
