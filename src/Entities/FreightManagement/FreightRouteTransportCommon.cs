using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.FreightManagement
{

    /// <summary>
    /// Represents the base class for storing metadata associated with travel route transportation.
    /// This class encapsulates information related to transportation within a travel route, including transportation details, geographical locations, timing, and more. 
    /// It serves as a foundational structure for detailing various aspects of transportation within travel routes.
    /// </summary>
    public abstract class FreightRouteTransportCommonBase : MainSubCategoryBaseEntity, IFreightRouteTransport
    {
        #region Database Object properties (Auto generated no update required)

        /// <summary>
        /// The getter always returns the fixed value 40313 and the setter discards whatever is
        /// assigned, so a mapper, serializer or caller that writes ConsentKey leaves it unchanged.
        /// Every type derived from this base reports the same key: the entity, the DTO, the short
        /// DTO and the collection model. The transport base in FreightTransportCommon.cs returns
        /// 40322, so route-transport records and transport records always report different keys. To
        /// change the key, change this literal. Setting it on an instance has no effect.
        /// </summary>
        public override int ConsentKey { get { return 40313; } set { } }

        /// <summary>
        /// The specific attributes associated with the hosting system
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The Unique Identity key of a travel route in Common Data store.
        /// </summary>
        public Guid? TravelRouteId { get; set; }

        /// <summary>
        /// The Unique Identity key of a travel route path in Common Data store.
        /// </summary>
        public Guid? TravelRoutePathId { get; set; }

        /// <summary>
        /// Indicates whether the Container on transit being tracked by Logistic Network
        /// </summary>
        public bool? IsLocationTracking { get; set; }

        /// <summary>
        /// Indicates if the delivery destination is local.
        /// </summary>
        public bool? IsLocal { get; set; }

        /// <summary>
        /// Indicates if the delivery destination is within the same country.
        /// </summary>
        public bool? IsNational { get; set; }

        /// <summary>
        /// Indicates if the delivery destination involves crossing international borders.
        /// </summary>
        public bool? IsInternational { get; set; }

        /// <summary>
        /// Indicates if the delivery is towards a local or regional hub.
        /// </summary>
        public bool? IsInbound { get; set; }

        /// <summary>
        /// Indicates if the delivery is from the hub to its final destination.
        /// </summary>
        public bool? IsOutbound { get; set; }

        /// <summary>
        /// Indicates if the delivery includes both inbound and outbound stages.
        /// </summary>
        public bool? IsBothWays { get; set; }

        /// <summary>
        /// Indicates whether the route uses public transportation.
        /// </summary>
        public bool? IsPublicTransport { get; set; }

        /// <summary>
        /// Indicates whether the route uses private transportation services.
        /// </summary>
        public bool? IsPrivateTransport { get; set; }

        /// <summary>
        /// Indicates whether the route uses private hire vehicles, such as taxis or ride-shares.
        /// </summary>
        public bool? IsPrivateHireTransport { get; set; }

        /// <summary>
        /// Indicates whether the route incorporates multi-purpose transport vehicles.
        /// </summary>
        public bool? IsMultiPurposeTransport { get; set; }

        /// <summary>
        /// Indicates whether the route is served by general-purpose transport vehicles.
        /// </summary>
        public bool? IsGeneralPurposeTransport { get; set; }

        /// <summary>
        /// Indicates whether the route requires specialized transportation services.
        /// </summary>
        public bool? IsSpecializedTransport { get; set; }

        /// <summary>
        /// Indicates whether the route uses other forms of transport.
        /// </summary>
        public bool? IsOtherTransport { get; set; }

        /// <summary>
        /// Indicates whether the route is accessible by road.
        /// </summary>
        public bool? IsRoadway { get; set; }

        /// <summary>
        /// Indicates whether the route has a dedicated cycleway.
        /// </summary>
        public bool? IsCycleway { get; set; }

        /// <summary>
        /// Indicates whether the route has a pedestrian footway.
        /// </summary>
        public bool? IsFootway { get; set; }

        /// <summary>
        /// Indicates whether the route includes riding paths for equestrian use.
        /// </summary>
        public bool? IsBridleway { get; set; }

        /// <summary>
        /// Indicates whether the route is served by rail freight transport.
        /// </summary>
        public bool? IsRailway { get; set; }

        /// <summary>
        /// Indicates whether the route includes shipping through waterways.
        /// </summary>
        public bool? IsWaterway { get; set; }

        /// <summary>
        /// Indicates whether the route includes air transport.
        /// </summary>
        public bool? IsAirway { get; set; }

        /// <summary>
        /// Indicates if the route includes an intermodal option, allowing transfers between different forms of transport.
        /// </summary>
        public bool? IsIntermodalRoute { get; set; }

        /// <summary>
        /// Unique key for the linking key used to connect in 
        /// </summary>
        public Guid? LinkInId { get; set; }

        /// <summary>
        /// Unique key for the linking key used to connect out
        /// </summary>
        public Guid? LinkOutId { get; set; }

        /// <summary>
        /// Information or message about the linking in
        /// </summary>
        public string? LinkingMessage { get; set; }

        /// <summary>
        /// Lingo key for linking message in different languages
        /// </summary>
        public int? LinkingMessageLingoKey { get; set; }

        /// <summary>
        /// Represents the image file path for specific entities.  
        /// This property holds the path to an image associated with certain entities.  
        /// It indicates the location of the image.
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Represents the metadata or path for the icon file.  
        /// This property holds the metadata or path to an icon that visually represents a certain entity.  
        /// It provides a reference to the icon, which is typically displayed for visual recognition.
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Represents the metadata or path for the info graphics associated with the icon.  
        /// This property holds metadata or a path to info graphics that provides additional context or data about the icon.  
        /// It is used to visually represent more detailed information alongside the main icon.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// The emergency service broadcast message in case of accident or unforeseen situtation
        /// </summary>
        public string? EmergencyServices { get; set; }

        /// <summary>
        /// The SOS E-help location
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? SOSLocationPoint { get; set; }

        /// <summary>
        /// The 2D representation of the space (e.g., a floor plan, site plan). Data Type: Polygon (GeoJSON)
        /// </summary>
        public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }

        /// <summary>
        /// The 3D model or design of the space (including structures like buildings). Data Type: 3D Geometry (GeoJSON)
        /// </summary>
        public NetTopologySuite.Geometries.GeometryCollection? SpaceDesign3D { get; set; }

        /// <summary>
        /// Additional administrative information such as application form, user guides, and support resources. Use a JSONB column to store these details in a structured format.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        /// <summary>
        /// Key to access to PrivacyPolicy in the Common Data Store
        /// // This association stores the ProposerConsent in either Artist/ Traveller/ Tourist/ Visitor/ Relocatee Master table
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Key to access to Proposer Consent in the Common Data Store
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of a Artist/ Traveller/ Tourist/ Visitor/ Relocatee
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Key to access to Transaction Consent in the Common Data Store
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of a Transaction - Sale/ Hire/ Swap/ Rent or Mentorship transaction
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Key to access to Object Consent in the Common Data Store
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of product or service Sale/ Hire/ Swap/ Rent in the stock/ inventory
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Complete route as an array of Match codes
        /// Examples:
        /// For a trip: ["Home", "Curve Pavement", "Track", "Cycle Lane", "Crossing", "Cycle Shop"]
        /// For a trip by Taxi: ["Home", "Curve Pavement", "Track", "Taxi Rank", "Destination Address"]
        /// For a trip by Bus:  ["Home", "Curve Pavement", "Track", "Bus Stop", "Destination Address"]
        /// For a trip by Train: ["Home", "Curve Pavement", "Track", "Train Station", "Destination Address"]
        /// For a trip by by Air:["Home", "Curve Pavement", "Track", "Air Port", "Destination Address"]
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        /// <summary>
        /// Geographic coordinates of the starting point (latitude, longitude)
        /// Example: [x:53.7267, y:-127.6476]
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// Current location of the transport or user:
        ///Geographic coordinates of the current location, tracked in real-time.
        /// Logistics companies use GPS tracking for accurate routing and tracking.
        /// Example: [x:53.7267, y:-127.6476]
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// Geographic coordinates of the ending point (latitude, longitude).
        /// Example: [x:53.5465, y:-127.6665]
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance length between geographic coordinates of the Start Location and End Location from Departure and Arrival stations
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        /// <summary>
        /// Unique Identity key of GeoLocation in Common Data store.
        /// </summary>
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// Wall-clock start time with no time zone attached
        /// Recorded in the local time zone of the departure location.
        /// Example: "2024-11-26T09:00:00.000+12:00"
        /// Optional. If not provided, the system will use the default setting from the infrastructure management module: CurrentDateTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// Wall-clock end time with no time zone attached
        /// E.g., "2024-11-27T13:00:00.000+12:00",
        /// Optional. If not provided, the system will use the default setting from the infrastructure management module: CurrentDateTime
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Duration of the travel route from start to end
        /// E.g., "2024.11.27T13.00.00.000+12.00"
        /// Optional. If not provided, the system will use the default setting from the infrastructure management module: CurrentDateTime
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Time zone of the travel route.
        /// Use IANA time zone database format to ensure all departure and arrival times are calculated and tracked properly across time zones.
        /// E.g., ["Pacific/Auckland"]
        /// </summary>
        public string? HLCTimeZone { get; set; }

        /// <summary>
        /// Optional. Number of seats, Number unit, Number of rooms
        /// </summary>
        public int? NumberOfSlots { get; set; }

        /// <summary>
        /// Optional. Number of shifts
        /// </summary>
        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// And expected time window
        /// Example: ["0-00-10-00","8-00-18-00","16-00-24-00"]
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        /// <summary>
        /// Additional fields
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// Name of the RabbitMQ exchange where the message is published.
        /// Exchanges determine how messages are routed to queues.
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// The routing key used to route messages to the appropriate queue.
        /// It's a string that matches the routing key pattern defined in the exchange.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// The full topic path the message will be published
        /// It's a string that the exchange bind to the appropriate queue.
        /// It's RoutingKey + TrackingNumber
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// The MessageType defines which message type (event name) will receive from the queue
        /// It's event name
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Priority of the message (0–9)
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Specifies the queue where replies should be sent
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Indicates whether the message is persisted on the disk (1 = non-persistent, 2 = persistent)
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// The time the message will expire if not processed
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// An integer counter to track message/business process flows.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// A GUID to identify the contextual correlation of the business domain.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// A GUID to identify the correlation of messages/business process flows.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// A unique GUID generated for each travel route entity
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Unique key of action carried out
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Unique key of event triggerd and event executor worked on
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Unique key of activity involved 
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Unique key of contract agreement
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// E.g.: Occurence, Pulse, Start, Pause, Complete, Cancel
        /// </summary>
        public int CurrentState { get; set; } = 0;

        /// <summary>
        /// Reference to the Universal Identifier of the current state's status - e.g.: Pending, Queued, Active, Withdrawn, Rejected, Failed, Approved, Accepted, Verified, Fulfiled, Issued, Resolved
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of the current state's Communication status -  e.g.: Downloading, Synchronizing, Uploading, Delivered, Returned
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        #region ITrafficLog{"Attributes that will be updated episodically/period updates of the specific entity/domain"}
        /// <summary>
        /// Year to capture date related to the occurrence of the domain.
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Day Of Year to capture date related to the occurrence of the domain
        /// </summary>
        public int? DayOfYear { get; set; }

        /// <summary>
        /// Week Of Year to capture date related to the occurrence of the domain
        /// </summary>
        public int? WeekOfYear { get; set; }

        /// <summary>
        /// Day Of Month (DOM) to capture date related to the occurrence of the domain
        /// </summary>
        public int? DayOfMonth { get; set; }

        /// <summary>
        /// Hour Of Day to capture date related to the occurrence of the domain
        /// </summary>
        public int? HourOfDay { get; set; }

        /// <summary>
        /// Min Of Hour Of Day to capture date related to the occurrence of the domain
        /// </summary>
        public int? MinOfHour { get; set; }

        /// <summary>
        /// Indicate if the specific domain if currently unavailable or occupied -  do not schedule/ book this timeframe
        /// </summary>
        public bool? IsUnavailable { get; set; }

        /// <summary>
        ///Optional. Number Of Unit e.g. 1 Day Of week on Saturday
        /// </summary>
        public int? Interval { get; set; }

        /// <summary>
        /// Optional. how often does this schedule repeat e.g. Every 3 weeks on Saturday, Wednesday
        /// </summary>
        public int? Occurrence { get; set; }

        /// <summary>
        /// Optional. Daily, Weekly, Monthly, Quarterly, Semi-Annually, Annually, NA
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }

        /// <summary>
        /// Optional. I.e. CRON Expression
        /// </summary>
        public string? CronExpression { get; set; }

        /// <summary>
        /// Optional. i.e. Enum MonthOfYear
        /// </summary>
        public Month? MonthOfYear { get; set; }

        /// <summary>
        /// Optional, e.g. Monday, Thursday
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        #endregion

        #region IApprobationBase
        /// <summary>
        /// Reference to the Universal Identifier of the Regulator/ Licensing Authority in the Common Data Store
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Indicates if the transport is considered necessary or obligatory for a certain purpose or goal.
        /// This indicator highlights the mandatory requirement or essential nature of the specified transport.
        /// E.g. during an emergency, public transport services become essential.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Indicates if the transport is approved. 
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Specifies the date of approval.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of the Employee approved the transport
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        ///  Reference to the Universal Identifier of the Employer approved the transport
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region IDataSynchronization
        /// <summary>
        /// Incremental values to track record changes
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;

        /// <summary>
        /// Refreshable field value is retrieved from Sync Table  
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;

        /// <summary>
        /// Broadcast and sync the changed set data and retrieve from Sync table
        /// We want all the entities under one huge big data structure.  
        /// </summary>
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// List of tables that need to synchronize
        /// When a Table_1 is updated, Table_2 and Table_3 (i.e. associated to Table_1) also need to be updated. 
        /// This field value is retrieved from Sync Table 
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Incremental download   
        /// </summary>
        public bool IsDownload { get; set; } = false;

        /// <summary>
        /// Incremental deltaServe   
        /// </summary>
        public bool IsDeltaServe { get; set; } = false;
        #endregion

        #region IUserBase
        /// <summary>
        /// The value will be retrieved from the security_identity session, which is collected during login.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// The value will be retrieved from the security_identity session, which is collected during login.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        #endregion

        #region IEmployeeBase
        /// <summary>
        /// It is related to the personnel (e.g. staff, employee, talent) who created the record.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// It is related to the employer (e.g. business, company, organization) who created the record.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// It is related to the personnel (e.g. staff, employee, talent) who modified the record.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// It is related to the employer (e.g. business, company, organization) who modified the record.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Protected and parameterless, so only derived types can create an instance. None of the
        /// derived types shown declares its own constructor, so each one's implicit default
        /// constructor chains here. On construction, the property initializers set CurrentState,
        /// Version and SyncId to 0, and IsBroadcast, IsDownload and IsDeltaServe to false.
        /// Non-nullable members with no initializer take their type defaults until assigned.
        /// StartDateTime and Timestamp start as DateTime.MinValue, Year starts as 0, and
        /// Infographic and Certification start at their enum's zero value. Version and SyncId carry
        /// DatabaseGenerated(Identity), so their 0 here acts only as a placeholder until the
        /// database supplies a value. Adding a required parameter here would break every derived
        /// type that relies on the implicit constructor.
        /// </summary>
        protected FreightRouteTransportCommonBase() { }
    }

    /// <summary>
    /// FreightRouteTransportCommon Synchronize 
    /// </summary>
    public class FreightRouteTransportCommon : FreightRouteTransportCommonBase, IMainSubCategoryBaseEntity
    {

        #region Navigation properties
        /// <summary>
        /// Represents the specific attributes associated with the SubCategory.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Represents the specific attributes associated with the hosting system.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Key to access to travel route in the Common Data Store
        /// </summary>
        [ForeignKey("TravelRouteId")]
        public ITravelRoute? TravelRoute { get; set; }

        /// <summary>
        /// Key to access to travel route path Common Data Store
        /// </summary>
        [ForeignKey("TravelRoutePathId")]
        public ITravelRoutePath? TravelRoutePath { get; set; }

        /// <summary>
        /// Unique key for the Linking Key
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        /// <summary>
        /// Unique key for the Linking Key
        /// </summary>
        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

        /// <summary>
        /// Key to access to PrivacyPolicy in the Common Data Store
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Key to access to Proposer Consent in the Common Data Store
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Key to access to Transaction Consent in the Common Data Store
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Key to access to Object Consent in the Common Data Store
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        ///  Reference to the Universal Identifier of action carried out
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        ///  Reference to the Universal Identifier of action triggerd and action executor worked on
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of activity involved 
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of contract with Term and Conditions limitations
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of the current state's status - e.g.: Pending, Queued, Active, Withdrawn, Rejected, Failed, Approved, Accepted, Verified, Fulfiled, Issued, Resolved
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of the current state's Communication status -  e.g.: Downloading, Synchronizing, Uploading, Delivered, Returned
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        #region IApprobationBase
        /// <summary>
        ///  Reference to the Universal Identifier of the Employee approved the transport
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        ///  Represents the Employer was approved the budgeted.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion

        #region IUserBase
        /// <summary>
        /// The value will be retrieved from the security_identity session, which is collected during login.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// The value will be retrieved from the security_identity session, which is collected during login.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        #endregion

        #region IEmployeeBase
        /// <summary>
        /// It is related to the personnel (e.g. staff, employee, talent) who created the record.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// It is related to the employer (e.g. business, company, organization) who created the record.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// It is related to the personnel (e.g. staff, employee, talent) who modified the record.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// It is related to the employer (e.g. business, company, organization) who modified the record.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }

    /// <summary>FreightRouteTransportCommon DTO for synchronizing to / from centralized server. 
    /// </summary>
    public class FreightRouteTransportCommonDto : FreightRouteTransportCommonBase
    {

        #region Navigation properties
        /// <summary>
        /// Represents the specific attributes associated with the SubCategory.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// Represents the specific attributes associated with the hosting system.
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// Key to access to travel route in the Common Data Store
        /// </summary>
        public TravelRouteCommonShortDto? TravelRoute { get; set; }

        /// <summary>
        /// Key to access to travel route path Common Data Store
        /// </summary>
        public TravelRoutePathCommonShortDto? TravelRoutePath { get; set; }

        /// <summary>
        /// Unique key for the Linking Key
        /// </summary>
        public LinkingKeyCommonShortDto? LinkIn { get; set; }

        /// <summary>
        /// Unique key for the Linking Key
        /// </summary>
        public LinkingKeyCommonShortDto? LinkOut { get; set; }

        /// <summary>
        /// Key to access to PrivacyPolicy in the Common Data Store
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Key to access to Proposer Consent in the Common Data Store
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// Key to access to Transaction Consent in the Common Data Store
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Key to access to Object Consent in the Common Data Store
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        ///  Reference to the Universal Identifier of action carried out
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        ///  Reference to the Universal Identifier of action triggerd and action executor worked on
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of activity involved 
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of contract with Term and Conditions limitations
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of the current state's status - e.g.: Pending, Queued, Active, Withdrawn, Rejected, Failed, Approved, Accepted, Verified, Fulfiled, Issued, Resolved
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Reference to the Universal Identifier of the current state's Communication status -  e.g.: Downloading, Synchronizing, Uploading, Delivered, Returned
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #region IApprobationBase
        /// <summary>
        ///  Reference to the Universal Identifier of the Employee approved the transport
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        ///  Represents the Employer was approved the budgeted.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion

        #region IUserBase
        /// <summary>
        /// The value will be retrieved from the security_identity session, which is collected during login.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// The value will be retrieved from the security_identity session, which is collected during login.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }
        #endregion

        #region IEmployeeBase
        /// <summary>
        /// It is related to the personnel (e.g. staff, employee, talent) who created the record.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// It is related to the employer (e.g. business, company, organization) who created the record.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// It is related to the personnel (e.g. staff, employee, talent) who modified the record.
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// It is related to the employer (e.g. business, company, organization) who modified the record.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }


    /// <summary>
    /// FreightRouteTransportCommon short Data Transfer Object
    /// </summary>
    public class FreightRouteTransportCommonShortDto : FreightRouteTransportCommonBase
    {
    }

    /// <summary>
    /// FreightRouteTransportCommon Data Collection Model - it will be used to send/ receive data time to time
    /// </summary>
    public class FreightRouteTransportCommonModel : FreightRouteTransportCommonBase
    {
    }
}
