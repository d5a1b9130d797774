using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ServiceManagement
{

    /// <summary>
    /// Shared column set for service details. The persisted entity, the full DTO, the short DTO and
    /// the model all inherit it, so adding a property here adds it to all four shapes at once.
    /// </summary>
    public abstract class ServiceDetailCommonBase : MainSubCategoryBaseEntity, IServiceDetail
    {


        #region "Public Properties"

        /// <summary>
        /// Pinned consent key: the getter always returns 19501 and the empty setter discards any
        /// assigned value, so mapping or deserialising into this property never changes it.
        /// </summary>
        public override int ConsentKey { get => 19501; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Class Level where the service will be provided, e.g., Gold
        /// </summary>
        public Guid? ClassLevelId { get; set; }
        /// <summary>
        /// Barcode value for Service detail, e.g., '20501120230510535852' - (auto-generated)
        /// </summary>
        public string BarcodeValue { get; set; }
        /// <summary>
        /// Regional Scale Base Identifier
        /// </summary>
        public Guid ScaleBaseId { get; set; }

        /// <summary>
        /// Scale Unit for Service detail, e.g., 'ProjectGarden','Platoon'
        /// </summary>
        public int ScaleUnit { get; set; }
        /// <summary>
        /// Nullable, so null means "no unit value given" and is distinct from zero.
        /// </summary>
        public int? UnitValue { get; set; }
        /// <summary>
        /// Nullable flag: null, false and true are three separate states, and a plain boolean test
        /// must decide how null is treated.
        /// </summary>
        public bool? IsApparatus { get; set; }
        /// <summary>
        /// The maximum number of service attendees, vg. '10'
        /// </summary>
        public int MaxAttendees { get; set; }
        /// <summary>
        /// The minimum number of service attendees, vg. '5'
        /// </summary>
        public int MinAttendees { get; set; }
        /// <summary>
        /// Indication if more than one service is possible
        /// </summary>
        public bool? IsMultitask { get; set; }
        /// <summary>
        /// Indication if Service can be provided remotely
        /// </summary>
        public bool? IsRemoteTask { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Enum-typed and not nullable, so a new instance starts at the enum's zero member until
        /// something sets it.
        /// </summary>
        public InfographicType Infographic { get; set; }


        /// <summary>
        /// Privacy Policy Identifier        
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Proposer Consent identifier
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// The unique identifier of the person or entity
        /// carrying out the proposed initiative, which could be
        /// an individual or an organization.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// TransactionConsent Identifier
        /// </summary>
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// Plain identifier with no navigation declared for it in ServiceDetailCommon, so the
        /// mapping here does not check it against any table.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Only ObjectConsentId gets a navigation in ServiceDetailCommon; ObjectId on the next line
        /// has none.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region "ANNO 1602 'New Netherland'"

        /// <summary>
        /// An unordered sequence of vertices forming coordinates (x1, y1, x2, y2) that represent a route. 
        /// The route should have non-negative values for Xq, Yq, Xr and Yr. The unit of measurement of the route 
        /// and related properties is assumed to be in the measurement unit identified by this identifier.
        /// For example, if the measurement unit identifier is 'meters,' then the route coordinates 
        /// represent positions in meters, and the associated properties should also be interpreted 
        /// in the same unit. This means that Xq and Yq represent the X and Y coordinates in meters for 
        /// a KVector, while Xr and Yr represent coordinates in meters for a LVector.        
        /// </summary>
        [Column(TypeName = "jsonb")] // Specify the PostgreSQL 'jsonb' type
        public string? Route { get; set; }

        /// <summary>
        /// Geographical coordinate indicating the route starting point as Latitude, Longitude
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// Geographical coordinate indicating the route current point as Latitude, Longitude
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        /// <summary>
        /// Geographical coordinate indicating the route endpoint as Latitude, Longitude
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }



        /// <summary>
        /// The Distance attribute represents the precise physical distance between the start
        /// and endpoint of a service.
        /// 'NpgsqlLSeg' represents a segment between two 'NpgsqlPoint',
        ///  corresponding to the `<c>lseg</c>` postgresql data type.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// Identifier only, with no navigation declared in ServiceDetailCommon.
        /// </summary>
        public Guid? GeoLocationId { get; set; }


        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue. With Npgsql a DateTime written to
        /// a timestamptz column must have Kind Utc, otherwise the write throws.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// Nullable end time. Nothing in this class makes it later than StartDateTime.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// TimeSpan duration. Nothing here keeps it equal to EndDateTime minus StartDateTime, so
        /// any code that sets one must also update the other.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// Time zone name kept as free text. Nothing in this class validates it.
        /// </summary>
        public string? HLCTimeZone { get; set; }


        /// <summary>
        /// Nullable counts: null means "not given" and is distinct from zero. No range is enforced
        /// here.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }


        /// <summary>
        /// Delay (slack) before serving
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }




        /// <summary>
        /// Stored as PostgreSQL jsonb, so the string must be valid JSON or the database rejects the
        /// write. Null stores SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")] // Specify the PostgreSQL 'jsonb' type
        public string? ExtendedData { get; set; }
        #endregion

        #region "MassTransitRoute"
        /// <summary>
        ///Exchange name property in RabbitMQ
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Routing key property in RabbitMQ
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Headers property to pass additional data in RabbitMQ
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Message Type Property in RabbitMQ
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Message Delivery Priority 
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// ReplyTo Queue name
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Indicates if the entity has been terminated/closed
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Nullable, so null means no expiry is recorded. The same Utc Kind rule applies as for
        /// StartDateTime.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion

        #region "Query element IMassTransitRoute"
        /// <summary>
        /// Correlation and tracking identifiers are all nullable, so messages and rows can exist
        /// before a correlation is assigned.
        /// </summary>
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Not nullable int state, so a new instance starts at 0. The meaning of each number is
        /// defined outside this class.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

            
        #region "Approbation Props"
        /// <summary>
        /// Not nullable, so it holds its zero or default value until it is set.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the approver identifiers are set independently. Nothing here
        /// keeps them consistent with one another.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Both an employee approver and an employer approver can be recorded at the same time.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region "Data Synchronization Props"
        /// <summary>
        /// Row Version Number.
        /// Identifies the updatability status of the entity.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// When integrating systems of different brands it may be useful to assign an identifier to 
        /// uniquely identify entities. This property and the Version property are two of 
        /// three approaches for comparing the information between different systems.
        /// And also prevents concurrency conflicts.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// I=0: Indicates that this data is sent by the owner node
        /// I=1: Signifies that this data is received from elsewhere and resent, according to the design design gossip.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Not nullable DateTime, so unset means DateTime.MinValue. Under Npgsql it needs Kind Utc
        /// to be written to a timestamptz column.
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// I=0 Indicates that the data is sent to a peer node (upload)
        /// I=1 indicates that the data is obtained from a peer node (download)
        /// </summary>
        public bool IsDownload { get; set; }


        /// <summary>
        /// i=0 indicates that the entity should be skipped regarding serve delta.
        /// i=1 entity should be considered regarding serve delta.
        /// </summary>
        public bool IsDeltaServe { get; set; }


        #endregion

        #region "User Prop"
        /// <summary>
        /// Audit keys come in three sets (user, employee, employer) for both create and modify, and
        /// each one is optional on its own.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion


        #endregion

        #endregion
        #region "Constructors"
        /// <summary>
        /// Protected, so only derived shapes such as the entity and the DTOs can be created.
        /// </summary>
        protected ServiceDetailCommonBase()
        {
        }
        #endregion
    }

    /// <summary>
    /// Persisted entity. It adds navigations whose ForeignKey attributes name the key properties
    /// declared on the base, so renaming a key property breaks the mapping string with no compile
    /// error.
    /// </summary>
    public class ServiceDetailCommon : ServiceDetailCommonBase, IMainSubCategoryBaseEntity
    {
        #region "Route"
        /// <summary>
        /// Two navigations share the ISubCategory type. They are told apart only by their key
        /// names, SubcategoryTypeId and SubCategoryId.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// The key SubCategoryId is not declared in ServiceDetailCommonBase itself, so it has to
        /// come from MainSubCategoryBaseEntity for the mapping to resolve.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        public IClassLevel ClassLevel { get; set; }

        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, so this relation is required and Guid.Empty would
        /// point at no row.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three separate consent relations target IConsent, each one bound by its own key name.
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

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }


        /// <summary>
        /// Employee and employer approvers are separate optional relations to different types.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
       

        /// <summary>
        /// CreatedByUser and ModifiedByUser both target IUser and are told apart only by their key
        /// names.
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
        #endregion
    }
    /// <summary>
    /// Transfer shape: it repeats every base field and replaces each navigation with a short DTO.
    /// It has no ForeignKey attributes, so the links are not mapped relations here, and each one
    /// stays null unless the code filling the DTO sets it.
    /// </summary>
    public class ServiceDetailCommonDto : ServiceDetailCommonBase
    {
        #region "Route"
        /// <summary>
        /// Keep the property names the same as in ServiceDetailCommon so that name-based copying
        /// between the entity and the DTO still matches.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public ClassLevelCommonShortDto ClassLevel { get; set; }

        public ScaleBaseCommonShortDto ScaleBase { get; set; }


        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }


        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }


        public EmployeeCommonShortDto ApprovedByEmployee { get;  set; }

        public EmployerCommonShortDto ApprovedByEmployer { get;  set; }
       

        public UserCommonShortDto CreatedByUser { get;  set; }


        public UserCommonShortDto ModifiedByUser { get;  set; }

        public EmployeeCommonShortDto CreatedByEmployee { get;  set; }

        public EmployerCommonShortDto CreatedByEmployer { get;  set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get;  set; }

        public EmployerCommonShortDto ModifiedByEmployer { get;  set; }
        #endregion
    }
    /// <summary>
    /// Short DTO: it carries the base fields only, with no related records, which is enough to nest
    /// a service detail inside other DTOs.
    /// </summary>
    public class ServiceDetailCommonShortDto : ServiceDetailCommonBase
    {
        #region "Constructors"
        public ServiceDetailCommonShortDto() 
        { }
        #endregion
    }
    /// <summary>
    /// Model shape: the same base fields, with no navigations.
    /// </summary>
    public class ServiceDetailCommonModel : ServiceDetailCommonBase
    {
        #region "Constructors"
        public ServiceDetailCommonModel() 
        { }
        #endregion
    }
}
