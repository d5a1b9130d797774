/*
 * Defines the stored shape of a passenger route and three companion shapes built on it.
 * PassengerRouteCommonBase holds every scalar column: route flags, consent and access keys,
 * geometric and jsonb route data, message-routing fields, tracking keys, approval, synchronization
 * and audit keys. PassengerRouteCommon adds navigation properties, each tied to one of those key
 * columns by a ForeignKey attribute. PassengerRouteCommonDto replaces them with short DTO objects,
 * so a transferred route carries a one-level summary of each related record.
 * PassengerRouteCommonShortDto and PassengerRouteCommonModel add no members, so a column added to
 * the base appears in all four classes at once.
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
    #region PassengerRouteCommon
    #region PassengerRouteCommonBase
    /// <summary>
    /// Abstract, so it is never created directly. Holding every scalar column here keeps the
    /// entity, DTO, short DTO and model classes in this file identical column for column, with no
    /// copying code in these types.
    /// </summary>
    public abstract class PassengerRouteCommonBase : MainSubCategoryBaseEntity, IPassengerRoute
    {
        #region Constructor(s)

        protected PassengerRouteCommonBase() : base()
        {
        }

        #endregion Constructors
        #region PassengerRoute Attributes

        /// <summary>
        /// Nullable key that PassengerRouteCommon resolves to SubcategoryType. This link is
        /// separate from the SubCategory navigation, so one route can name two different
        /// subcategories.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The database generates this value on insert. On a new instance it stays at the int
        /// default of 0 until the row has been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PassengerRouteNo { get; set; }
        /// <summary>
        /// Self-reference to another passenger route, exposed as ParentPassengerRoute on the entity
        /// and as a short DTO on PassengerRouteCommonDto. Null means the route has no parent.
        /// </summary>
        public Guid? ParentPassengerRouteId { get; set; }
        public Guid? TravelRouteId { get; set; }
        /// <summary>
        /// RouteOperatorConsentId and PassengerHubConsentId get IConsent navigations on the entity.
        /// RouteOperatorId and PassengerHubId stay plain key values with no navigation property.
        /// </summary>
        public Guid? RouteOperatorConsentId { get; set; }
        public Guid? RouteOperatorId { get; set; }
        public Guid? PassengerHubConsentId { get; set; }
        public Guid? PassengerHubId { get; set; }
        /// <summary>
        /// Every flag is a nullable bool, so null (unset) is distinct from false. The flags are
        /// independent: these types never check that combinations such as IsInbound, IsOutbound and
        /// IsBothWays agree.
        /// </summary>
        public bool? IsExpressService { get; set; }
        public bool? IsInterstationService { get; set; }
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        /// <summary>
        /// Several mode flags can be true at once. IsIntermodalRoute is stored on its own and is
        /// not computed from how many mode flags are set.
        /// </summary>
        public bool? IsRoadway { get; set; }
        public bool? IsCycleway { get; set; }
        public bool? IsFootway { get; set; }
        public bool? IsBridleway { get; set; }
        public bool? IsRailway { get; set; }
        public bool? IsWaterway { get; set; }
        public bool? IsAirway { get; set; }
        public bool? IsIntermodalRoute { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so a route that never sets it holds the enum's zero value rather than
        /// null.
        /// </summary>
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Npgsql's PostgreSQL polygon type. Because it is nullable, a route can exist without a 2D
        /// plan.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        /// <summary>
        /// Stored as a raw string in a PostgreSQL jsonb column, so the database rejects text that
        /// is not valid JSON. Nothing in these types parses the content.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #endregion PassengerRoute Attributes

        #region NavigationAccessPath Attributes

        /// <summary>
        /// Overrides the base member with a constant. The getter always returns 40416 and the
        /// setter discards its value, so assigning ConsentKey has no effect and every passenger
        /// route reports the same key.
        /// </summary>
        public override int ConsentKey { get => 40416; set { } }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId have no navigation properties. Only their
        /// matching consent keys get IConsent navigations on the entity.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #endregion NavigationAccessPath Attributes

        #region FlexDataRoute Attributes

        /// <summary>
        /// Raw JSON text in a jsonb column, with the same rule as AdministrativeData: invalid JSON
        /// fails at the database, not here.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        /// <summary>
        /// Nullable Npgsql points, so any of start, current or end can be absent independently of
        /// the others.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// An NpgsqlLSeg is a line segment with two end points, not a number. Any length must be
        /// worked out from those points by whoever reads it.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// Plain key with no navigation property on PassengerRouteCommon.
        /// </summary>
        public Guid? GeoLocationId { get; set; }
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        #endregion FlexDataRoute Attributes

        #region TransitRoute Attributes

        /// <summary>
        /// Message-routing values stored as plain strings on the row. Like the MassTransitRoute
        /// group below, they have no navigation or validation in these types.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }

        #endregion TransitRoute Attributes

        #region MassTransitRoute Attributes

        public string Headers { get; set; }
        public string MessageType { get; set; }
        /// <summary>
        /// Nullable with no range check here, so any int, including negatives, can be stored.
        /// </summary>
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Marked with the DataType name timestamptz. Null means no expiration is recorded.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion MassTransitRoute Attributes

        #region Track Attributes

        /// <summary>
        /// Correlation and tracking values are plain keys. Of this group, only ActionId, EventId,
        /// ActivityId, ContractId and the two status keys get navigations on the entity.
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
        /// Non-nullable, so it defaults to 0. The nullable CurrentStatusId and CurrentCommStatusId
        /// are separate values with their own navigations, and nothing keeps them in step with this
        /// number.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion Track Attributes

        #region Approbation Attributes

        public Certification Certification { get; set; } 
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the approver keys are set independently. Nothing here fills
        /// ApprovedOn or the approver when IsApproved changes.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approbation Attributes

        #region DataSynchronization Attributes

        /// <summary>
        /// Both Version and SyncId are generated by the database on insert. They read 0 on a new
        /// instance until it has been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and without the timestamptz tag that the other date fields carry. An unset
        /// value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion DataSynchronization Attributes

        #region UserTracker Attributes

        /// <summary>
        /// Audit keys come in two forms: user keys here, and employee/employer pairs below. Each
        /// form is filled separately.
        /// </summary>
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
    #endregion PassengerRouteCommonBase

    #region PassengerRouteCommon
    /// <summary>
    /// The mapped entity. It adds navigation properties over the base key columns and implements
    /// IMainSubCategoryBaseEntity, which the DTO and model classes here do not.
    /// </summary>
    public class PassengerRouteCommon : PassengerRouteCommonBase, IMainSubCategoryBaseEntity
    {
        #region Constructors

        public PassengerRouteCommon() : base()
        {
        }

        #endregion Constructors

        #region SubCategory Navigation Property

        #endregion SubCategory Navigation Property

        #region PassengerRoute Navigation Property

        /// <summary>
        /// Each ForeignKey attribute names its key property by string. Renaming a key property in
        /// the base therefore also needs this string changed, or the navigation loses its key.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        /// <summary>
        /// Typed as the IPassengerRoute interface, which PassengerRouteCommonBase itself
        /// implements, so the parent is any route that implements it.
        /// </summary>
        [ForeignKey("ParentPassengerRouteId")]
        public IPassengerRoute ParentPassengerRoute { get; set; }
        [ForeignKey("TravelRouteId")]
        public ITravelRoute TravelRoute { get; set; }
        /// <summary>
        /// Each IConsent navigation uses its own key column, so one route can point at up to five
        /// different consent records.
        /// </summary>
        [ForeignKey("RouteOperatorConsentId")]
        public IConsent RouteOperatorConsent { get; set; }
        [ForeignKey("PassengerHubConsentId")]
        public IConsent PassengerHubConsent { get; set; }
        #endregion PassengerRoute Navigation Property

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

        #region Approbation Navigation Property

        /// <summary>
        /// Navigations for the approval keys. They are separate from the creator and modifier
        /// navigations further down, even where the same employee is involved.
        /// </summary>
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
    #endregion PassengerRouteCommon

    #region PassengerRouteCommonCommonDto
    /// <summary>
    /// Transfer shape that keeps all base columns but replaces each entity navigation with a short
    /// DTO of the related record. It does not implement IMainSubCategoryBaseEntity.
    /// </summary>
    public class PassengerRouteCommonDto : PassengerRouteCommonBase
    {
        #region Constructors

        public PassengerRouteCommonDto() : base()
        {
        }

        #endregion Constructors

        #region SubCategory Navigation Property

        #endregion SubCategory Navigation Property

        #region PassengerRoute Navigation Property

        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        /// <summary>
        /// PassengerRouteCommonShortDto has no navigation members, so a parent arrives with only
        /// its columns and key values. Nesting stops at one level, and the object graph cannot loop
        /// back on itself.
        /// </summary>
        public PassengerRouteCommonShortDto ParentPassengerRoute { get; set; }
        public TravelRouteCommonShortDto TravelRoute { get; set; }
        /// <summary>
        /// The two consent navigations on the entity map to ConsentCommonShortDto here, as do the
        /// three NavigationAccessPath consents below.
        /// </summary>
        public ConsentCommonShortDto RouteOperatorConsent { get; set; }
        public ConsentCommonShortDto PassengerHubConsent { get; set; }
        #endregion PassengerRoute Navigation Property

        #region NavigationAccessPath Navigation Property

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion NavigationAccessPath Navigation Property

        #region Track Navigation Property

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion Track Navigation Property

        #region Approbation Navigation Property

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approbation Navigation Property

        #region UserTracker Navigation Property

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        #endregion UserTracker Navigation Property

        #region EmployeeTracker Navigation Property

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion EmployeeTracker Navigation Property

    }
    #endregion PassengerRouteCommonCommonDto

    #region PassengerRouteCommonCommonShortDto
    /// <summary>
    /// Declares nothing beyond the base; its regions are empty. It carries the base columns only,
    /// which is why it serves as the parent shape in PassengerRouteCommonDto.
    /// </summary>
    public class PassengerRouteCommonShortDto : PassengerRouteCommonBase
    {
        #region Constructors

        public PassengerRouteCommonShortDto() : base()
        {
        }

        #endregion Constructors

        #region MainBaseEntity Navigation Property
        #endregion MainBaseEntity Navigation Property

        #region SubCategory Navigation Property

        #endregion SubCategory Navigation Property

        #region PassengerRoute Navigation Property

        #endregion PassengerRoute Navigation Property

        #region NavigationAccessPath Navigation Property

        #endregion NavigationAccessPath Navigation Property

        #region Track Navigation Property

        #endregion Track Navigation Property

        #region Approbation Navigation Property

        #endregion Approbation Navigation Property

        #region UserTracker Navigation Property

        #endregion UserTracker Navigation Property

        #region EmployeeTracker Navigation Property

        #endregion EmployeeTracker Navigation Property

    }
    #endregion PassengerRouteCommonCommonShortDto

    #region PassengerRouteCommonCommonModel
    /// <summary>
    /// Like the short DTO, it adds no members. It holds exactly the base columns and no
    /// navigations.
    /// </summary>
    public class PassengerRouteCommonModel : PassengerRouteCommonBase
    {
        #region Constructors

        public PassengerRouteCommonModel() : base()
        {
        }

        #endregion Constructors

        #region MainBaseEntity Navigation Property
        #endregion MainBaseEntity Navigation Property

        #region SubCategory Navigation Property

        #endregion SubCategory Navigation Property

        #region PassengerRoute Navigation Property

        #endregion PassengerRoute Navigation Property

        #region NavigationAccessPath Navigation Property

        #endregion NavigationAccessPath Navigation Property

        #region Track Navigation Property

        #endregion Track Navigation Property

        #region Approbation Navigation Property

        #endregion Approbation Navigation Property

        #region UserTracker Navigation Property

        #endregion UserTracker Navigation Property

        #region EmployeeTracker Navigation Property

        #endregion EmployeeTracker Navigation Property

    }
    #endregion PassengerRouteCommonModel

    #endregion PassengerRouteCommon
}
