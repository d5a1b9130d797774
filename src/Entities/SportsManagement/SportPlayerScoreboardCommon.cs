/*
 * Defines one scoreboard record shape in four classes, all deriving from one abstract base that
 * holds the scalar columns and the foreign-key ids. One subclass adds navigation properties tied
 * to those ids by ForeignKey attributes. A DTO subclass gives the same navigation names short-DTO
 * types instead. Two more subclasses add nothing. There are no methods, so all behaviour comes
 * from the annotations and from how callers fill the properties.
 */
using NpgsqlTypes;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Enums;
namespace Zennovik.Core.Domain.Entities.SportsManagement;
#region SportPlayerScoreboardCommonClasses

#region SportPlayerScoreboardCommonBase
/// <summary>
/// Abstract holder of every column shared by the entity, DTO and model forms, so a column added
/// here appears in all four subclasses at once.
/// </summary>
public abstract class SportPlayerScoreboardCommonBase : MainSubCategoryBaseEntity, ISportPlayerScoreboard
{
    #region Properties
    /// <summary>
    /// The getter always returns 20215 and the setter discards its value, so assigning ConsentKey
    /// has no effect and every subclass reports the same key.
    /// </summary>
    public override int ConsentKey { get => 20215; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Marked as identity, so on insert the database supplies this number and a value set in code
    /// is not the one stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SportPlayerScoreboardNo { get; set; }
    public Guid? GameId { get; set; }
    public Guid? AdvisorId { get; set; }
    public Guid? ArbitratorId { get; set; }
    public Guid? RefereeId { get; set; }
    public Guid? GamePlayerId { get; set; }
    public Guid? UoMId { get; set; }
    /// <summary>
    /// Non-nullable, so an unset Unit reads as 0 rather than null, while its unit link UoMId may
    /// still be null.
    /// </summary>
    public decimal Unit { get; set; }
    /// <summary>
    /// Stored as PostgreSQL jsonb, so Score must hold well-formed JSON text or the database rejects
    /// the write; a null string stores a null column.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Score { get; set; }
    public Guid? LinkInId { get; set; }
    /// <summary>
    /// These nullable flags sit beside LinkInId and LinkOutId, but nothing in this class keeps the
    /// flags and the ids in step.
    /// </summary>
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public Guid? LinkOutId { get; set; }
    /// <summary>
    /// The null! initializer still leaves ImagePath null until it is assigned.
    /// </summary>
    public string? ImagePath { get; set; } = null!;
    /// <summary>
    /// Declared non-nullable, but the null! initializer means Icon starts as null, so any code that
    /// reads it before a value is assigned gets null.
    /// </summary>
    public string Icon { get; set; } = null!;
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// These map to PostgreSQL point values; each is an (X, Y) pair, and all three may be null
    /// independently.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An NpgsqlLSeg is a segment between two points, not a number, so a length has to be computed
    /// from its endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Plain string, not jsonb, so Headers is stored as ordinary text with no JSON check.
    /// </summary>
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
    /// <summary>
    /// Non-nullable integer state, kept apart from the nullable CurrentStatusId link; nothing here
    /// keeps the two in agreement.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are both identity-generated, so, like SportPlayerScoreboardNo, values set
    /// in code are not the ones stored on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}
#endregion
/// <summary>
/// Entity form that pairs each id in the base with a navigation property typed as an interface.
/// </summary>
public class SportPlayerScoreboardCommon : SportPlayerScoreboardCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Each ForeignKey string must match a scalar property name exactly. The attribute is matched
    /// by name, so a renamed id property silently breaks the link.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("GameId")]
    public IGame? Game { get; set; }
    /// <summary>
    /// Advisor, Arbitrator and Referee share the type IAdvisor but are separate relations, told
    /// apart only by their AdvisorId, ArbitratorId and RefereeId columns.
    /// </summary>
    [ForeignKey("AdvisorId")]
    public IAdvisor? Advisor { get; set; }
    [ForeignKey("ArbitratorId")]
    public IAdvisor? Arbitrator { get; set; }
    [ForeignKey("RefereeId")]
    public IAdvisor? Referee { get; set; }
    [ForeignKey("GamePlayerId")]
    public IGamePlayer? GamePlayer { get; set; }
    [ForeignKey("UoMId")]
    public IUnitOfMeasurement? UnitOfMeasurement { get; set; }
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }
    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }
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
/// <summary>
/// Derives from the base, not from the entity class, so it carries no interface-typed navigations.
/// Its properties reuse the entity's navigation names with short-DTO types, so name-based copying
/// lines them up one to one.
/// </summary>
public class SportPlayerScoreboardCommonDto : SportPlayerScoreboardCommonBase
{
    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
    public GameCommonShortDto? Game { get; set; }
    public Entities.ClientManagement.AdvisorCommonShortDto? Advisor { get; set; }
    /// <summary>
    /// Arbitrator and Referee reuse the advisor short DTO, matching the entity, where all three are
    /// IAdvisor.
    /// </summary>
    public Entities.ClientManagement.AdvisorCommonShortDto? Arbitrator { get; set; }
    public Entities.ClientManagement.AdvisorCommonShortDto? Referee { get; set; }
    public GamePlayerCommonShortDto? GamePlayer { get; set; }
    public Entities.CategoryManagement.UnitOfMeasurementCommonShortDto? UnitOfMeasurement { get; set; }
    public Entities.CategoryManagement.LinkingKeyCommonShortDto? LinkIn { get; set; }
    public Entities.CategoryManagement.LinkingKeyCommonShortDto? LinkOut { get; set; }
    public Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
    public Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
    public Entities.StateManagement.EventCommonShortDto? Event { get; set; }
    public Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
    public Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Adds no members, so it carries every base column and differs from the base only by type.
/// </summary>
public class SportPlayerScoreboardCommonShortDto : SportPlayerScoreboardCommonBase
{
}
/// <summary>
/// Likewise adds no members; it exists as a distinct type over the same base columns.
/// </summary>
public class SportPlayerScoreboardCommonModel : SportPlayerScoreboardCommonBase
{
}
#endregion
