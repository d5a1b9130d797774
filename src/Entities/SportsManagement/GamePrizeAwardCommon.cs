/*
 * Defines the stored shape of a game prize award in the same way as the game-player types. An
 * abstract base holds every scalar column, and a concrete entity adds navigations linked by
 * ForeignKey attributes. Unlike the player base, this base also implements IPrimaryDecisionBox and
 * adds game, message, award-count and goods-type fields, but it has no start or end time fields.
 * The Dto, Model and ShortDto types inherit the base, so its columns reach all of them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SportsManagement;
    /// <summary>
    /// Scalar-only base, so the transfer types can inherit these columns without the entity's
    /// navigation properties.
    /// </summary>
    public abstract class GamePrizeAwardCommonBase : MainSubCategoryBaseEntity, IGamePrizeAward, IPrimaryDecisionBox, IApprobationBase
    {
        /// <summary>
        /// Returns 20238 on every read and drops any assigned value, so this key cannot be changed
        /// per instance.
        /// </summary>
        public override int ConsentKey { get => 20238; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The database assigns GamePrizeAwardNo when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GamePrizeAwardNo { get; set; }
        public Guid? GameId { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public Guid? AwardConsentId { get; set; }
        /// <summary>
        /// AwardId has no navigation of its own; only AwardConsentId is wired as a foreign key in
        /// GamePrizeAwardCommon.
        /// </summary>
        public Guid? AwardId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 until set, and nothing here checks it against IsMultiPrize.
        /// </summary>
        public int NumberOfAward { get; set; }
        public bool? IsMultiPrize { get; set; }
        public bool? IsCashPrize { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so non-null content must parse as JSON for the
        /// write to succeed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// These four nullable flags are independent: nothing in these types makes them mutually
        /// exclusive, and each can be null, true or false.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are both database-generated on insert, as GamePrizeAwardNo is.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// An unset Timestamp is DateTime.MinValue, because the property is not nullable.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each ForeignKey attribute names its column by string, so renaming a base property means
    /// updating the matching attribute here as well.
    /// </summary>
    public class GamePrizeAwardCommon : GamePrizeAwardCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("GameId")]
        public IGame? Game { get; set; }
        /// <summary>
        /// AwardConsentId is linked to a navigation named ApparatusConsent, and the Dto uses the
        /// same name, so name-based mapping pairs those two properties.
        /// </summary>
        [ForeignKey("AwardConsentId")]
        public IConsent? ApparatusConsent { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification each have an employee link and an employer link, all
        /// optional.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
