/*
 * Describes a travel route path record as stored data: physical measures, facility and mode flags,
 * timing, positions, messaging metadata and approval and audit ids. TravelRoutePathCommonBase
 * holds the scalar columns. TravelRoutePathCommon adds foreign-key navigations tied to those
 * columns, including GeoLocation, BuiltAssetConsent, LinkIn and LinkOut, which the route entity
 * does not declare. Neither class holds logic beyond attributes and the fixed ConsentKey, so the
 * navigations and their ids are kept consistent only through the id properties EF Core pairs with
 * each one.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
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
    public abstract class TravelRoutePathCommonBase : MainSubCategoryBaseEntity,
        ITravelRoutePath
    {
        /// <summary>
        /// Fixed in the same way as the route's key: the getter always returns 60718 and the setter
        /// discards any assigned value.
        /// </summary>
        public override int ConsentKey { get => 60718; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// IsStop and IsExit are separate nullable flags, so a record may be both, neither or
        /// unknown.
        /// </summary>
        public bool? IsStop { get; set; }
        public Guid? GeoLocationId { get; set; }
        public bool? IsExit { get; set; }
        /// <summary>
        /// BuiltAssetConsentId gets a navigation in the entity while BuiltAssetId stays a bare id;
        /// the three IsBuiltAsset flags are stored whether or not an asset id is set.
        /// </summary>
        public Guid? BuiltAssetConsentId { get; set; }
        public Guid? BuiltAssetId { get; set; }
        public bool? IsBuiltAssetAmenity { get; set; }
        public bool? IsBuiltAssetLeisure { get; set; }
        public bool? IsBuiltAssetHistory { get; set; }
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        /// <summary>
        /// These are free text, so no unit or numeric comparison follows from them.
        /// </summary>
        public string? Elevation { get; set; }
        public string? ScenicViews { get; set; }
        public string? SurfaceCondition { get; set; }  
        /// <summary>
        /// Nullable integers in which null means not recorded, which differs from 0.
        /// </summary>
        public int? Lane { get; set; }
        public int? MaxSpeed { get; set; }
        public int? Capacity { get; set; }
        /// <summary>
        /// No unit is recorded with these decimals, so callers must share one; 4.0 in metres and
        /// 13.12 in feet would both describe the same height.
        /// </summary>
        public decimal? Height { get; set; }
        public decimal? Width { get; set; }
        public decimal? Length { get; set; }
        public decimal? Depth { get; set; }
        public decimal? VerticalDrop { get; set; }
        public decimal? TrackGauge { get; set; }
        /// <summary>
        /// Facility flags, three-state like the other nullable booleans.
        /// </summary>
        public bool? IsAccessibility { get; set; }
        public bool? IsHorseRidingAllowed { get; set; }
        public bool? IsHorseStabling { get; set; }
        public bool? IsLighting { get; set; }
        public bool? IsElectrified { get; set; }
        public bool? IsToll { get; set; }
        public bool? IsLocks { get; set; }
        /// <summary>
        /// The mode flags repeat the route's set; IsIntermodalRoute is stored on its own and not
        /// derived from the others.
        /// </summary>
        public bool? IsRoadway { get; set; }
        public bool? IsCycleway { get; set; }
        public bool? IsFootway { get; set; }
        public bool? IsBridleway { get; set; }
        public bool? IsRailway { get; set; }
        public bool? IsWaterway { get; set; }
        public bool? IsAirway { get; set; }
        public bool? IsIntermodalRoute { get; set; }
        /// <summary>
        /// Both link ids point at ILinkingKey records, and either may be null independently of the
        /// other.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public string? LinkingMessage { get; set; }
        /// <summary>
        /// An integer key stored beside LinkingMessage; nothing here resolves one from the other,
        /// so the caller keeps them in step.
        /// </summary>
        public int? LinkingMessageLingoKey { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public string? EmergencyServices { get; set; }
        /// <summary>
        /// A point stored separately from the start, current and end locations.
        /// </summary>
        public NpgsqlPoint? SOSLocationPoint { get; set; }
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// Mapped to a jsonb column, so the string must be valid JSON or PostgreSQL rejects the
        /// write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// the estimated or actual departure date and time from an airport.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// the estimated or actual arrival date and time from an airport.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        /// <summary>
        /// Stored apart from the timestamps and never computed here: for a start at 10:00 and an
        /// end at 12:30 the caller must set 02:30 itself; StartDateTime is non-nullable and is
        /// DateTime.MinValue if never set.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// The time zone is kept as a string next to the timestamps; nothing here applies it to
        /// them.
        /// </summary>
        public string? HLCTimeZone { get; set; }
        /// <summary>
        /// Nullable, and like TimeDuration not derived from StartDateTime or EndDateTime.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// A jsonb column, so the route text must be valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        /// <summary>
        /// Double X and Y points set independently; nothing here moves CurrentLocation between the
        /// start and end points.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        
        public NpgsqlPoint? CurrentLocation { get; set; }
        
        public NpgsqlPoint? EndLocation { get; set; }
        
        /// <summary>
        /// A two-point line segment rather than a length; ends (0,0) and (3,4) give a length of 5
        /// in the same units.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// Messaging metadata stored as plain columns, with no sending or receiving done by these
        /// classes.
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
        /// An integer state kept beside CurrentStatusId with no link between the two.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval columns are independent, so the caller sets IsApproved, ApprovedOn and the
        /// approver ids together.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Database generated on add, so the value is known only after the row is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These non-nullable members default to false and DateTime.MinValue rather than null.
        /// </summary>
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
    }

    /// <summary>
    /// Each ForeignKey attribute ties a navigation to the base id column that holds its key.
    /// </summary>
    public class TravelRoutePathCommon : TravelRoutePathCommonBase, 
        IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        /// <summary>
        /// The route entity stores GeoLocationId without a navigation, while the path entity
        /// exposes one here.
        /// </summary>
        [ForeignKey("GeoLocationId")]
        public IGeoLocation? GeoLocation { get; set; }
        [ForeignKey("BuiltAssetConsentId")]
        public IConsent? BuiltAssetConsent { get; set; }
        /// <summary>
        /// LinkIn and LinkOut share the ILinkingKey target type and are kept apart as two relations
        /// by their ForeignKey names.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// These three consents and BuiltAssetConsent all target IConsent and are told apart only
        /// by their ForeignKey names.
        /// </summary>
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

        /// <summary>
        /// Each audit navigation pairs with the same-stem id in the base, and the two must agree
        /// when both are set.
        /// </summary>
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

  
}
