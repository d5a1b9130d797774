/*
 * Extends the shared player scoreboard base with nested short DTO properties that summarise
 * related records, so one object carries a scoreboard entry plus its lookups. All added members
 * are auto-properties that stay null until the caller sets them, and no logic here populates or
 * validates them. Unlike the game segment DTO, the common group has no team, but it adds advisor
 * roles, a unit of measurement and inbound and outbound linking keys. The state-action and
 * approval groups have the same shape in both DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

using NetTopologySuite.Geometries;

using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class PlayerScoreboardCommonDto : PlayerScoreboardCommonBase
    {
        #region Auxiliars

        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; } // This is not a physical information member.

        #region Populated as "Common"

        public GameCommonShortDto Game { get; set; }

        /// <summary>
        /// Advisor, Arbitrator and Referee all use AdvisorCommonShortDto but are independent slots,
        /// so each role can hold the same advisor, a different one, or none.
        /// </summary>
        public AdvisorCommonShortDto Advisor { get; set; }

        public AdvisorCommonShortDto Arbitrator { get; set; }

        public AdvisorCommonShortDto Referee { get; set; }

        public GamePlayerCommonShortDto GamePlayer { get; set; }

        public UnitOfMeasurementCommonShortDto UnitOfMeasurement { get; set; }

        /// <summary>
        /// LinkIn and LinkOut share a type, and nothing here ties one to the other, so the caller
        /// decides which direction a key belongs in.
        /// </summary>
        public LinkingKeyCommonShortDto LinkIn { get; set; }

        public LinkingKeyCommonShortDto LinkOut { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #endregion Populated as "Common"

        #region Populated on scenarios of the "StateAction"

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion Populated on scenarios of the "StateAction"

        #region Populated as "ApprobationBase" information

        /// <summary>
        /// Approval, creation and modification each keep separate employee and employer summaries,
        /// so any mix of them may be filled.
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
