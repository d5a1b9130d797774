using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

#pragma warning disable 1591 //disable warnings on XML comments
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    #region: -> SportDataCommon <-

    /// <summary>
    ///     SportData common model for exporting.
    /// </summary>
    public class SportDataCommon : SportDataCommonBase, IMainSubCategoryBaseEntity
    {
        #region: -> navigation props <-

        /// <summary>
        ///     Gets or sets the Subcategory Type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        ///     Gets or sets the Sub-category.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        ///     Gets or sets the Sport.
        /// </summary>
        [ForeignKey("SportId")]
        public ISport? Sport { get; set; }

        /// <summary>
        ///     Gets or sets the Game.
        /// </summary>
        [ForeignKey("GameId")]
        public IGame? Game { get; set; }

        /// <summary>
        ///     Gets or sets the Game Format.
        /// </summary>
        [ForeignKey("FormatId")]
        public IGameFormat? GameFormat { get; set; }

        /// <summary>
        ///     Gets or sets the Game tournament.
        /// </summary>
        [ForeignKey("TournamentId")]
        public IGameTournament? GameTournament { get; set; }

        /// <summary>
        ///     Gets or sets the Team Match.
        /// </summary>
        [ForeignKey("TeamMatchId")]
        public ITeamMatch? TeamMatch { get; set; }

        /// <summary>
        ///     Gets or sets the Player Contest.
        /// </summary>
        [ForeignKey("ContestId")]
        public IPlayerContest? PlayerContest { get; set; }

        /// <summary>
        ///     Gets or sets the Unit Of Measurement.
        /// </summary>
        [ForeignKey("UoMId")]
        public IUnitOfMeasurement? UnitOfMeasurement { get; set; }

        /// <summary>
        ///     Gets or sets the Privacy Policy.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        ///     Gets or sets the Proposer Consent Category.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        ///     Gets or sets the Transaction Consent Category.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        ///     Gets or sets the Object Consent Category.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        ///     Gets or sets the Current Action in context.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        ///     Gets or sets the Current Event in context.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        ///     Gets or sets the Current Activity in context.
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>
        ///     Gets or sets the Current Contract in context.
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        ///     Gets or sets the Current Status in context.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        ///     Gets or sets the Current CommStatus in context.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        ///     Approved by Employee ShortDto.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        ///     Approved by Employer ShortDto.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        ///     Gets or sets the User ShortDto who creare the entity.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        ///     Gets or sets the User ShortDto who modified the entity.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>
        ///     Gets or sets the Employee ShortDto who creare the entity.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        ///    Gets or sets the Employer ShortDto who creare the entity.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        ///    Gets or sets the Employee ShortDto who modified the entity.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        ///    Gets or sets the Employer ShortDto who modified the entity.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion: -> navigation props <-

    }

    #endregion: -> SportDataCommon <-

    #region: -> SportDataCommonDto <-
    /// <summary>
    /// SportData common model for exporting.
    /// </summary>
    public class SportDataCommonDto : SportDataCommonBase
    {
        #region: -> dtos props <-

        /// <summary>
        ///     Gets or sets the Subcategory Type.ShortDto.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <summary>
        ///     Gets or sets the Sub-category.ShortDto.
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        ///     Gets or sets the Sport.ShortDto.
        /// </summary>
        public SportCommonShortDto? Sport { get; set; }

        /// <summary>
        ///     Gets or sets the Game.ShortDto.
        /// </summary>
        public GameCommonShortDto? Game { get; set; }

        /// <summary>
        ///     Gets or sets the Game Format.ShortDto.
        /// </summary>
        public GameFormatCommonShortDto? GameFormat { get; set; }

        /// <summary>
        ///     Gets or sets the Game tournament.ShortDto.
        /// </summary>
        public GameTournamentCommonShortDto? GameTournament { get; set; }

        /// <summary>
        ///     Gets or sets the Team Match.ShortDto.
        /// </summary>
        public TeamMatchCommonShortDto? TeamMatch { get; set; }

        /// <summary>
        ///     Gets or sets the Player Contest.ShortDto.
        /// </summary>
        public PlayerContestCommonShortDto? PlayerContest { get; set; }

        /// <summary>
        ///     Gets or sets the Unit Of Measurement.ShortDto.
        /// </summary>
        public UnitOfMeasurementCommonShortDto? UnitOfMeasurement { get; set; }

        /// <summary>
        ///     Gets or sets the Privacy Policy.ShortDto.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        ///     Gets or sets the Proposer Consent Category.ShortDto.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        ///     Gets or sets the Transaction Consent Category.ShortDto.
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        ///     Gets or sets the Object Consent Category.ShortDto.
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        ///     Gets or sets the Current Action.ShortDto in context.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        ///     Gets or sets the Current Event.ShortDto in context.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        ///     Gets or sets the Current Activity.ShortDto in context.
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        ///     Gets or sets the Current Contract.ShortDto in context.
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        ///     Gets or sets the Current Status.ShortDto in context.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        ///     Gets or sets the Current CommStatus.ShortDto in context.
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        ///     Approved by Employee ShortDto.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        ///     Approved by Employer ShortDto.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        ///     Gets or sets the User.ShortDto who creare the entity.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        ///     Gets or sets the User.ShortDto who modified the entity.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        ///     Gets or sets the Employee.ShortDto who created the entity.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        ///     Gets or sets the Employer.ShortDto who created the entity.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        ///     Gets or sets the Employee.ShortDto who modified the entity.
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        ///     Gets or sets the Employer.ShortDto who modified the entity.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }


        #endregion: -> dtos props <-
    }

    #endregion: -> SportDataCommonDto <-

    #region: -> SportDataCommonShortDto <-
    /// <summary>
    /// SportData common model for exporting.
    /// </summary>
    public class SportDataCommonShortDto : SportDataCommonBase  { }

    #endregion: -> SportDataCommonShortDto <-

    #region: -> SportDataCommonModel <-
    /// <summary>
    ///     SportData common model for internal implementation.
    /// </summary>
    public class SportDataCommonModel : SportDataCommonBase
    {
    }

    #endregion: -> SportDataCommonModel <-
}
#pragma warning restore 1591
