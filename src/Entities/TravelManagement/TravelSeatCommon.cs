/*
 * Defines the data shape of a travel seat record in four forms that share one abstract base. The
 * base holds every scalar column and foreign-key id. The entity class adds navigation properties
 * tied to those ids by ForeignKey attributes. The full DTO replaces those navigations with short
 * DTO types, and the short DTO and model classes add nothing to the base. A column added to the
 * base therefore appears in every form, while a navigation must be added separately to the entity
 * and to the full DTO.
 */
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TravelManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    /// <summary>
    /// Abstract, so only the derived entity, DTO and model forms can be created. Each of them can
    /// be passed wherever MainSubCategoryBaseEntity or ITravelSeat is expected.
    /// </summary>
    public abstract class TravelSeatCommonBase : MainSubCategoryBaseEntity, ITravelSeat
    {
        /// <summary>
        /// The getter always returns 40423 and the setter throws the assigned value away. Assigning
        /// 5 and then reading back still gives 40423, whatever a mapper or deserializer writes.
        /// </summary>
        public override int ConsentKey
        {
            get => 40423;
            set { }
        }

        // Relationships /////////////////////////////////////////////////////

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as database-generated identity, so EF Core expects the database to supply the
        /// number when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TravelSeatNo { get; set; }
        /// <summary>
        /// ClassLevelId is the key behind the ClassLevel navigation in the entity class, and
        /// SubcategoryTypeId above is the key behind SubcategoryType.
        /// </summary>
        public Guid? ClassLevelId { get; set; }


        /// <summary>
        /// TransportConsentId backs the TransportConsent navigation in the entity class.
        /// TransportId, IsTicket and the other values beside it have no navigation and are stored
        /// as bare values.
        /// </summary>
        public Guid? TransportConsentId { get; set; }
        public Guid? TransportId { get; set; }
        public bool? IsTicket { get; set; }
        public Guid? SellerId { get; set; }
        /// <summary>
        /// The per-class seat counts are independent stored numbers, and nothing here adds them up.
        /// Setting 10 first-class and 100 economy seats leaves TotalSeats at whatever was last
        /// assigned, not 110.
        /// </summary>
        public int FirstClasseseats { get; set; }
        public int BusinessClasseseats { get; set; }
        public int EconomyClasseseats { get; set; }
        public int SecondClasseseats { get; set; }
        public int OtherClasseseats { get; set; }
        public int StandingSpaces { get; set; }
        /// <summary>
        /// Nothing here derives AvailableSeats or keeps it at or below TotalSeats. Any code that
        /// changes occupancy must update both values itself.
        /// </summary>
        public int TotalSeats { get; set; }
        public int AvailableSeats { get; set; }
        /// <summary>
        /// Each transport flag is a separate nullable bool, so null (never set) is distinct from
        /// false. Nothing stops several flags from being true at once.
        /// </summary>
        public bool? IsPublicTransport { get; set; }
        public bool? IsPrivateTransport { get; set; }
        public bool? IsPrivateHireTransport { get; set; }
        public bool? IsMultiPurposeTransport { get; set; }
        public bool? IsGeneralPurposeTransport { get; set; }
        public bool? IsSpecializedTransport { get; set; }
        public bool? IsOtherTransport { get; set; }
        /// <summary>
        /// The route flags follow the same three-state rule and are equally independent of each
        /// other.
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
        /// Both attendee limits are non-nullable and read 0 until they are set. No ordering is
        /// checked, so MinAttendees 5 with MaxAttendees 0 can be stored.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        // Relationships /////////////////////////////////////////////////////

        // State /////////////////////////////////////////////////////////////
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId are bare ids. Only their consent ids get
        /// navigations in the entity class.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        // State /////////////////////////////////////////////////////////////

        // Administrative data (tracking, logging, etc.) /////////////////////
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// The routing fields are plain strings and nullable numbers. Headers is a single string,
        /// so any structure inside it is defined by the code that writes and reads it.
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
        /// CurrentState is non-nullable and reads 0 until assigned, unlike the nullable status ids
        /// beside it. A stored 0 therefore cannot be told apart from a value that was never set.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval fields are not linked to each other. Setting IsApproved to true does not
        /// fill in ApprovedOn or either approver id.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        // Administrative data (tracking, logging, etc.) /////////////////////

        // Data Synchronization //////////////////////////////////////////////
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version just above, SyncId is marked database-generated, so the database fills both
        /// when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The false initializers match the bool default, so a new instance starts with all three
        /// flags cleared. Timestamp has no initializer and reads DateTime.MinValue until it is set.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        // Data Synchronization //////////////////////////////////////////////

        // User audit Log ////////////////////////////////////////////////////
        public Guid? ModifiedByUserId { get; set; }
        /// <summary>
        /// Only ids are kept here. The related user, employee and employer objects are navigations
        /// in the entity and full DTO classes.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        // User Audit Log ////////////////////////////////////////////////////
    }

    /// <summary>
    /// Each navigation names, as a string in ForeignKey, the id property that holds its key.
    /// Renaming an id in the base means changing the matching string here too.
    /// </summary>
    public class TravelSeatCommon : TravelSeatCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory hold the same type but use different ids, so they can
        /// point to two different rows.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }


        /// <summary>
        /// SubCategoryId is not declared in TravelSeatCommonBase, so this string must match the
        /// property inherited from higher in the hierarchy.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        public IClassLevel? ClassLevel { get; set; }


        [ForeignKey("TransportConsentId")]
        public IConsent? TransportConsent { get; set; }

        [ForeignKey("SellerId")]
        public ISeller? Seller { get; set; }

        // State /////////////////////////////////////////////////////////////
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share one type but each has its own id. The same consent
        /// row can therefore be referenced from more than one of them.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        // State /////////////////////////////////////////////////////////////

        // Administrative data (tracking, logging, etc.) /////////////////////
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
        /// The approver navigations load the rows named by ApprovedByEmployeeId and
        /// ApprovedByEmployerId. ApprovedOn stays a plain value.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        // Administrative data (tracking, logging, etc.) /////////////////////

        // User audit Log ////////////////////////////////////////////////////
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        /// <summary>
        /// Only four audit ids get navigations here. CreatedByUserId and CreatedByEmployerId stay
        /// bare ids in this class.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        // User audit Log ////////////////////////////////////////////////////

    }
    /// <summary>
    /// Data Transfer Object
    /// </summary>
    public class TravelSeatCommonDto : TravelSeatCommonBase
    {

        /// <summary>
        /// These names match the entity's navigations one for one, with short DTO types in place of
        /// the interfaces. Related rows are therefore carried in their short form rather than as
        /// entities.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ClassLevelCommonShortDto? ClassLevel { get; set; }

        public ConsentCommonShortDto? TransportConsent { get; set; }
        public SellerCommonShortDto? Seller { get; set; }
        // State /////////////////////////////////////////////////////////////
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        /// <summary>
        /// The consent DTOs mirror the three separate consent navigations, each filled from its own
        /// id.
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        // State /////////////////////////////////////////////////////////////

        // Administrative data (tracking, logging, etc.) /////////////////////
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        /// <summary>
        /// The approver DTOs pair with the approval ids inherited from the base.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        // Administrative data (tracking, logging, etc.) /////////////////////

        // User audit Log ////////////////////////////////////////////////////
        public UserCommonShortDto? ModifiedByUser { get; set; }
        /// <summary>
        /// Like the entity, this DTO has no created-by-user or created-by-employer object, only the
        /// inherited ids.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        // User audit Log ////////////////////////////////////////////////////
    }


    /// <summary>
    /// Data Transfer Object for navigation
    /// </summary>
    public class TravelSeatCommonShortDto : TravelSeatCommonBase
    {


    }

    /// <summary>
    /// Adds nothing to the base, so it holds only scalar columns and ids with no related objects,
    /// the same shape as the short DTO above.
    /// </summary>
    public class TravelSeatCommonModel : TravelSeatCommonBase
    {
    }
}
