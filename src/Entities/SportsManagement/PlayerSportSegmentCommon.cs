/*
 * Maps one player segment record in four shapes that share the scalar columns of
 * PlayerSportSegmentCommonBase. PlayerSportSegmentCommon adds navigation properties, and each
 * ForeignKey attribute ties a navigation to a named key property, so Entity Framework can load the
 * related record behind that key. PlayerSportSegmentCommonDto repeats every one of those
 * navigations under the same name, typed as a short DTO, so a read can return related records in
 * summary form. The short DTO and the model add nothing, so they carry the base columns alone. No
 * type here has methods or state of its own, and keeping the entity and the full DTO in step is a
 * manual rule.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.PoolManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class PlayerSportSegmentCommon : PlayerSportSegmentCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Points at SubCategoryTypeId, as the base declares it; the two sibling entities use the
        /// lower-case spelling.
        /// </summary>
        [ForeignKey("SubCategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory and SubcategoryType both point at ISubCategory, but each is bound to a
        /// different key column, so they form two separate relationships and setting one does not
        /// set the other.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        #region Ownned

        /// <summary>
        /// Game, Team and GamePlayer each resolve through their own key, and nothing in this class
        /// checks that the team or the player belongs to the game.
        /// </summary>
        [ForeignKey("GameId")]
        public IGame Game { get; set; }

        [ForeignKey("TeamId")]
        public IGameTeam Team { get; set; }

        [ForeignKey("GamePlayerId")]
        public IGamePlayer GamePlayer { get; set; }
        #endregion Ownned

        #region Traceability
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share the IConsent type, and only the key name in each
        /// ForeignKey attribute keeps them apart; renaming one of those strings rebinds or breaks
        /// that relationship.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        #endregion Traceability

        #region StateFul

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion StateFul

        #region Approval

        /// <summary>
        /// Approval can point at an employee, an employer, or both, through two separate keys.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approval

        #region DataSynchronization
        /// <summary>
        /// Creation and modification each have a user, an employee and an employer reference; all
        /// six keys are independent, so a record may fill any mix of them.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion DataSynchronization
    }

    /// <summary>
    /// Holds the base columns plus a short DTO for each entity navigation, under the same property
    /// names; adding a navigation to PlayerSportSegmentCommon without its counterpart here leaves
    /// that relation out of this DTO.
    /// </summary>
    public class PlayerSportSegmentCommonDto : PlayerSportSegmentCommonBase
    {
        #region Extendend

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        #region Ownned

        public GameCommonShortDto Game { get; set; }

        public GameTeamCommonShortDto Team { get; set; }

        public GamePlayerCommonShortDto GamePlayer { get; set; }
        #endregion Ownned

        #region Traceability
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        #endregion Traceability

        #region StateFul

        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion StateFul

        #region Approval
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion Approval

        #region Synchronization
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Synchronization
        #endregion Extendend
    }

    /// <summary>
    /// This type and PlayerSportSegmentCommonModel add nothing to the base, so they expose scalar
    /// columns and keys only, without nested related records.
    /// </summary>
    public class PlayerSportSegmentCommonShortDto : PlayerSportSegmentCommonBase
    {

    }

    public class PlayerSportSegmentCommonModel : PlayerSportSegmentCommonBase
    {

    }

}
