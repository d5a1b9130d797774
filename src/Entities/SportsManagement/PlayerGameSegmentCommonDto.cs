/*
 * Extends the shared player game segment base with nested short DTO properties that summarise
 * related records, so one object carries a segment together with its lookups. Every added member
 * is an auto-property that stays null until a caller sets it, and nothing here fills or checks
 * them. The regions group them by when they are expected to be set: common lookups, state-action
 * data and approval audit data. The Model and ShortDto siblings add nothing to the base.
 */
using System;

using NetTopologySuite.Geometries;

using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class PlayerGameSegmentCommonDto : PlayerGameSegmentCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share a type but are separate slots, so setting one
        /// leaves the other null.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        #region Auxiliars

        public SubCategoryCommonShortDto SubCategory { get; set; } // This is not a physical information member.

        #region Populated as "Common"

        public GameCommonShortDto Game { get; set; }

        public GameTeamCommonShortDto Team { get; set; }

        public GamePlayerCommonShortDto GamePlayer { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #endregion Populated as "Common"

        #region Populated on sceneries of the "StateAction"

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion Populated on sceneries of the "StateAction"

        #region Populated as "ApprobationBase" information

        /// <summary>
        /// Approver, creator and modifier each get an employee slot and an employer slot that are
        /// set independently, so either, both or neither may hold a value.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Populated as "ApprobationBase" information

        #endregion Auxiliars
    };
}
