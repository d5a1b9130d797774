/*
 * Defines the stored shape of a passenger route transport: an abstract base with every scalar
 * column, and a mapped entity class that adds navigation properties. Besides the column groups it
 * shares with PassengerRouteCommonBase, the base adds transport-type and stop flags, and links to
 * a travel route path, a stop location and inbound and outbound linking keys. It also adds
 * emergency and 3D space data, and time, calendar and scheduling columns.
 * PassengerRouteTransportCommon ties each navigation to its key column by name through ForeignKey
 * attributes. Time and schedule values are stored side by side, and nothing in these types derives
 * one from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NetTopologySuite.Geometries;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    #region PassengerRouteTransportCommon
    #region PassengerRouteTransportCommonBase
    /// <summary>
    /// Abstract base implementing IPassengerRouteTransport. Every scalar column lives here, so the
    /// entity class adds only navigations.
    /// </summary>
    public abstract class PassengerRouteTransportCommonBase : MainSubCategoryBaseEntity, IPassengerRouteTransport
    {
        #region Constructor(s)

        protected PassengerRouteTransportCommonBase() : base()
        {
        }

        #endregion Constructors
        #region PassengerRouteTransport Attributes

        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Holds both a travel route key and a travel route path key. Each gets its own navigation
        /// on the entity, and nothing here checks that the path belongs to the route.
        /// </summary>
        public Guid? TravelRouteId { get; set; }
        public Guid? TravelRoutePathId { get; set; }
        public bool? IsLocationTracking { get; set; }
        public bool? IsPublicTransport { get; set; }
        /// <summary>
        /// Resolved to StopLocation as an IGeoLocation. This is separate from GeoLocationId in the
        /// FlexDataRoute group, which has no navigation.
        /// </summary>
        public Guid? StopLocationId { get; set; }
        /// <summary>
        /// IsStop and IsExit are nullable flags that are independent of StopLocationId, so a stop
        /// flag can be set while no location is linked.
        /// </summary>
        public bool? IsStop { get; set; }
        public bool? IsExit { get; set; }

        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        /// <summary>
        /// Transport-type flags are independent nullable bools. Several can be true at once, and
        /// null is distinct from false.
        /// </summary>
        public bool? IsPrivateTransport { get; set; } 
        public bool? IsPrivateHireTransport { get; set; }
        public bool? IsMultiPurposeTransport { get; set; }
        public bool? IsGeneralPurposeTransport { get; set; }
        public bool? IsSpecializedTransport { get; set; }
        public bool? IsOtherTransport { get; set; }
        public bool? IsRoadway { get; set; }
        public bool? IsCycleway { get; set; }
        public bool? IsFootway { get; set; }
        public bool? IsBridleway { get; set; }
        public bool? IsRailway { get; set; }
        public bool? IsWaterway { get; set; }
        public bool? IsAirway { get; set; }
        public bool? IsIntermodalRoute { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId each resolve to an ILinkingKey on the entity, through separate
        /// key columns.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public bool? IsRemoteTask { get; set; }
        /// <summary>
        /// Plain flags only; no key to a predecessor or successor record is stored here.
        /// </summary>
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public string EmergencyServices { get; set; }
        /// <summary>
        /// Nullable point, so an emergency location can be absent even when EmergencyServices has
        /// text.
        /// </summary>
        public NpgsqlPoint? SOSLocationPoint { get; set; }
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// NetTopologySuite geometry, a reference type that is null when unset. This differs from
        /// the Npgsql geometric structs used for the 2D plan and points.
        /// </summary>
        public GeometryCollection SpaceDesign3D { get; set; }
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }
        /// <summary>
        /// Stored separately from IsRemoteTask. The two flags are not linked by these types.
        /// </summary>
        public bool? IsTask { get; set; }

        #endregion PassengerRouteTransport Attributes

        #region NavigationAccessPath Attributes

        /// <summary>
        /// Constant override like the one on passenger routes, but returning 40417. The setter
        /// discards assignments, and the value tells transport rows apart from passenger routes,
        /// whose key is 40416.
        /// </summary>
        public override int ConsentKey { get => 40417; set { } }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #endregion NavigationAccessPath Attributes

        #region FlexDataRoute Attributes

        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// A two-point line segment rather than a numeric distance.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        #endregion FlexDataRoute Attributes

        #region TransitRoute Attributes

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }

        #endregion TransitRoute Attributes

        #region MassTransitRoute Attributes

        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion MassTransitRoute Attributes

        #region Track Attributes

        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to 0 and is not kept in step with CurrentStatusId.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion Track Attributes

        #region TimeDuration Attributes

        /// <summary>
        /// StartDateTime is required and defaults to DateTime.MinValue when unset. EndDateTime is
        /// nullable, so a transport can be open-ended.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Stored, not computed. For example, start 08:00, end 10:00 and TimeDuration 00:30 can all
        /// be saved together, since nothing compares them.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// A stored TimeSpan that is never added to StartDateTime or EndDateTime in these types.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        #endregion TimeDuration Attributes

        #region Time Attributes

        /// <summary>
        /// Year is required and defaults to 0. The other calendar parts are nullable, and none is
        /// derived from StartDateTime.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }

        #endregion Time Attributes

        #region ScheduleDimension Attributes

        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }     // Interval between scheduled task executions
        public int? Occurrence { get; set; }  // Times that the event has been scheduled to executes
        /// <summary>
        /// Frequency, CronExpression, MonthOfYear and DayOfWeek are stored together, and no
        /// precedence among them is set here.
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// The property shares its name with System.DayOfWeek, the enum it holds, where Sunday is
        /// 0. Null means no weekday is set.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        #endregion ScheduleDimension Attributes

        #region Approbation Attributes

        public Certification Certification { get; set; } 
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// As on passenger routes, approval flags, date and approver keys are all set
        /// independently.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approbation Attributes

        #region DataSynchronization Attributes

        /// <summary>
        /// Generated by the database on insert, like SyncId below. Both read 0 until the row has
        /// been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion DataSynchronization Attributes

        #region UserTracker Attributes

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        #endregion UserTracker Attributes

        #region EmployeeTracker Attributes

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion EmployeeTracker Attributes

    }
    #endregion PassengerRouteTransportCommonBase

    #region PassengerRouteTransportCommon
    /// <summary>
    /// Mapped entity that adds navigations over the base key columns and implements
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class PassengerRouteTransportCommon : PassengerRouteTransportCommonBase, IMainSubCategoryBaseEntity
    {
        #region Constructors

        public PassengerRouteTransportCommon() : base()
        {
        }

        #endregion Constructors

        #region SubCategory Navigation Property

        #endregion SubCategory Navigation Property

        #region PassengerRouteTransport Navigation Property

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("TravelRouteId")]
        public ITravelRoute TravelRoute { get; set; }
        [ForeignKey("TravelRoutePathId")]
        public ITravelRoutePath TravelRoutePath { get; set; }
        /// <summary>
        /// Nullable link to a geolocation through StopLocationId. It stays null whenever that key
        /// is null.
        /// </summary>
        [ForeignKey("StopLocationId")]
        public IGeoLocation StopLocation { get; set; }
        /// <summary>
        /// Two navigations of the same ILinkingKey type, kept apart by their LinkInId and LinkOutId
        /// key columns.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }
        #endregion PassengerRouteTransport Navigation Property

        #region NavigationAccessPath Navigation Property

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion NavigationAccessPath Navigation Property

        #region Track Navigation Property

        /// <summary>
        /// Track navigations match the six keys in the base Track group. Correlation and tracking
        /// numbers have no navigation.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion Track Navigation Property

        #region TimeDuration Navigation Property

        #endregion TimeDuration Navigation Property

        #region Time Navigation Property

        #endregion Time Navigation Property

        #region ScheduleDimension Navigation Property

        #endregion ScheduleDimension Navigation Property

        #region Approbation Navigation Property

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approbation Navigation Property

        #region UserTracker Navigation Property

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        #endregion UserTracker Navigation Property

        #region EmployeeTracker Navigation Property

        /// <summary>
        /// Audit navigations come in pairs, one employee and one employer each for the creator and
        /// the modifier, each through its own key column.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion EmployeeTracker Navigation Property

    }
    #endregion PassengerRouteTransportCommon
    #endregion PassengerRouteTransportCommon
}
