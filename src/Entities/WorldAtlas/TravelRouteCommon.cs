/*
 * Defines the stored shape of a travel route and the shapes it is passed around in.
 * TravelRouteCommonBase holds every scalar column once. The entity, the full DTO, the short DTO
 * and the model all inherit it, so a column added to the base appears in all four. The entity adds
 * foreign-key navigations, each tied to one of the base's Guid? ids, and the full DTO mirrors each
 * navigation with a short DTO of the target. Beyond attributes and the fixed ConsentKey these
 * classes hold no logic, and they do no mapping between the shapes.
 */
using MassTransit;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public abstract class TravelRouteCommonBase : MainSubCategoryBaseEntity,
        ITravelRoute
    {
        /// <summary>
        /// The getter always returns 60717 and the setter discards its value, so every route
        /// instance reports the same key whatever a mapper or EF Core assigns; the path type does
        /// the same with 60718.
        /// </summary>
        public override int ConsentKey { get => 60717; set { } }
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// EF Core treats this as generated on add, so a new row left at 0 gets its number from the
        /// database and the value is known only after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TravelRouteNo { get; set; }
        /// <summary>
        /// Refers to another route's id and is navigated as ParentTravelRoute; null means the route
        /// has no parent.
        /// </summary>
        public Guid? ParentTravelRouteId { get; set; }
        /// <summary>
        /// The scope flags are independent nullable booleans: null, false and true are distinct,
        /// and nothing here stops several of them from being true at once.
        /// </summary>
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        /// <summary>
        /// The mode flags work the same way; IsIntermodalRoute is its own column and is not derived
        /// from how many mode flags are true.
        /// </summary>
        public bool? IsRoadway { get; set; }
        public bool? IsCycleway { get; set; }
        public bool? IsFootway { get; set; }
        public bool? IsBridleway { get; set; }
        public bool? IsRailway { get; set; }
        public bool? IsWaterway { get; set; }
        public bool? IsAirway { get; set; }
        public bool? IsIntermodalRoute { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// An Npgsql polygon value mapped to a PostgreSQL polygon; null when no plan is recorded.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// Mapped to a jsonb column, so the string must hold valid JSON or PostgreSQL rejects the
        /// write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        /// <summary>
        /// The consent and party ids come in pairs; in the entity only the consent ids and
        /// PrivacyPolicyId get navigations, while ProposerId, TransactionId and ObjectId stay bare
        /// ids.
        /// </summary>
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
        /// Point values with double X and Y; the start, current and end points are set
        /// independently, and nothing here moves CurrentLocation.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        
        public NpgsqlPoint? CurrentLocation { get; set; }
        
        public NpgsqlPoint? EndLocation { get; set; }
        
        /// <summary>
        /// Holds a line segment with two end points, not a number; a length has to be computed from
        /// its ends, e.g. ends (0,0) and (3,4) give 5 in the same units.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// Messaging metadata kept as plain columns; these classes neither send nor read messages
        /// with them.
        /// </summary>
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


        /// <summary>
        /// A plain integer state stored beside CurrentStatusId; the two are separate columns and
        /// nothing here keeps them in step.
        /// </summary>
        public int CurrentState { get; set; }
        
        public Guid? CurrentStatusId { get; set; }
        
        public Guid? CurrentCommStatusId { get; set; }
        
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are independent columns, so an approval
        /// record is consistent only if the caller sets them together.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        
        public Guid? ApprovedByEmployeeId { get; set; }
        
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are database generated like TravelRouteNo, so their values are known
        /// only after the row is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These non-nullable members default to false and DateTime.MinValue when never set, unlike
        /// the nullable columns, which default to null.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Each audit id pairs with a navigation of the same stem in the entity and with a short
        /// DTO in TravelRouteCommonDto.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each ForeignKey attribute names the base id that holds the key, so a navigation and its id
    /// describe one relation and must agree when both are set.
    /// </summary>
    public class TravelRouteCommon : TravelRouteCommonBase, 
        IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        /// <summary>
        /// A self-reference typed as ITravelRoute, the interface the base implements.
        /// </summary>
        [ForeignKey("ParentTravelRouteId")]
        public ITravelRoute ParentTravelRoute { get; set; }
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
    /// Replaces each entity navigation with a short DTO. The short DTOs declare no navigations, so
    /// a serialised route nests at most one level deep, ParentTravelRoute included.
    /// </summary>
    public class TravelRouteCommonDto: TravelRouteCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public TravelRouteCommonShortDto? ParentTravelRoute { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    #region MapLib

    /// <summary>
    /// The empty parameterless primary constructor leaves it with the base columns only and no
    /// relations, which is what stops the nesting.
    /// </summary>
    public class TravelRouteCommonShortDto(): TravelRouteCommonBase
    {
    }

    /// <summary>
    /// Same shape as the short DTO: base columns only, no relations.
    /// </summary>
    public class TravelRouteCommonModel() : TravelRouteCommonBase
    {
    }
    #endregion

}
