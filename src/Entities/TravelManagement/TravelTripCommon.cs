/*
 * Defines the data shape of a travel trip record, using the same four-form pattern as the seat
 * record. An abstract base holds the scalar columns and ids, and an entity class adds ForeignKey
 * navigations. A full DTO puts short DTO types in their place, and the short DTO and model classes
 * add nothing. Besides the shared fields, the trip base holds scheduling values and PostgreSQL
 * geometric values through Npgsql types. ConsentKey is fixed, and nothing in these classes
 * computes one field from another.
 */
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TravelManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    /// <summary>
    /// Abstract, so only the derived forms can be created. Each of them can be passed wherever
    /// MainSubCategoryBaseEntity or ITravelTrip is expected.
    /// </summary>
    public abstract class TravelTripCommonBase : MainSubCategoryBaseEntity, ITravelTrip
    {

        /// <summary>
        /// The getter always returns 40407, which differs from the seat record's constant. Assigned
        /// values are thrown away, so reading after a write still gives 40407.
        /// </summary>
        public override int ConsentKey
        {
            get => 40407;
            set { }
        }
        // Relationships /////////////////////////////////////////////////////
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// TravelPreferenceId backs the TravelPreference navigation in the entity class and the
        /// matching short DTO in the full DTO.
        /// </summary>
        public Guid? TravelPreferenceId { get; set; }

        /// <summary>
        /// The nullable flags keep null (never set) distinct from false, and each one is
        /// independent of the others.
        /// </summary>
        public bool? IsWeekend { get; set; }
        public bool? IsGroup { get; set; }
        public bool? IsAllowedLuggage { get; set; }
        public bool? IsBookedLuggage { get; set; }
        /// <summary>
        /// Both limits read 0 until they are set, and nothing checks that MinAttendees is not above
        /// MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        // Relationships /////////////////////////////////////////////////////

        // Administrative data (tracking, logging, etc.) /////////////////////
        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }
        /// <summary>
        /// These are Npgsql's own geometric types rather than NetTopologySuite geometries. They map
        /// to PostgreSQL's built-in polygon, point and lseg values in plain planar coordinates.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// GeoLocalRadius is a bare number with no unit kept here, and nothing combines it with
        /// CenterPoint.
        /// </summary>
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        /// <summary>
        /// MaxDistance holds a line segment, meaning two endpoints, not a number. A segment from
        /// (0,0) to (3,4) is 5 long, but only the endpoints are stored.
        /// </summary>
        public NpgsqlLSeg? MaxDistance { get; set; }
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        /// <summary>
        /// Only the consent ids and PrivacyPolicyId among these get navigations in the entity
        /// class. ProposerId, TransactionId and ObjectId stay bare ids.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable and reads DateTime.MinValue until set, while EndDateTime
        /// and TimeDuration may be null. Nothing derives one from the others: a trip from 09:00 to
        /// 11:00 keeps TimeDuration null unless two hours is assigned directly.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// HLCTimeZone is free text. Nothing here checks it or applies it to the date and time
        /// values above.
        /// </summary>
        public string? HLCTimeZone { get; set; }
        /// <summary>
        /// NumberOfSlots and NumberOfShifts are nullable, so null (not given) is distinct from 0.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, as AdministrativeData above is. The string must be
        /// valid JSON when it is saved, or the database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string, so any structure inside it is defined by the code that
        /// writes and reads it.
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
        /// CurrentState reads 0 until assigned, so a stored 0 cannot be told apart from a value
        /// that was never set.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the approver ids are set separately. Marking a trip approved
        /// fills in nothing else.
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
        /// SyncId, like Version above it, is marked database-generated, so the database fills both
        /// on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The false initializers match the bool default. Timestamp has no initializer and reads
        /// DateTime.MinValue until it is set.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        // Data Synchronization //////////////////////////////////////////////

        // User audit Log ////////////////////////////////////////////////////
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Unlike the seat base, every audit id here has a matching navigation in TravelTripCommon.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        // User Audit Log ////////////////////////////////////////////////////
    }

    /// <summary>
    /// Each ForeignKey string must match an id property's name. Renaming an id in the base means
    /// changing the string here too.
    /// </summary>
    public class TravelTripCommon : TravelTripCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// The two sub-category navigations share a type but use different ids, so they can
        /// reference different rows.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is not declared in TravelTripCommonBase, so this string must match the
        /// property inherited from higher in the hierarchy.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("TravelPreferenceId")]
        public ITravelPreference? TravelPreference { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Each consent navigation has its own id, so the same consent row may appear under more
        /// than one of them.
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
        /// ApprovedByEmployerId.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        // Administrative data (tracking, logging, etc.) /////////////////////

        // User audit Log ////////////////////////////////////////////////////
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        /// All six audit navigations are bound, so created-by and modified-by objects can be loaded
        /// for users, employees and employers.
        /// </summary>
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
        // User audit Log ////////////////////////////////////////////////////

    }
    /// <summary>
    /// Data Transfer Object
    /// </summary>
    public class TravelTripCommonDto : TravelTripCommonBase
    {
        /// <summary>
        /// Names mirror the entity navigations one for one, with short DTO types in place of the
        /// interfaces, including both created-by objects.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public TravelPreferenceCommonShortDto? TravelPreference { get; set; }
        // State /////////////////////////////////////////////////////////////
        public  PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public  ConsentCommonShortDto? ProposerConsent { get; set; }
        public  ConsentCommonShortDto? TransactionConsent { get; set; }
        public  ConsentCommonShortDto? ObjectConsent { get; set; }
        // State /////////////////////////////////////////////////////////////

        // Administrative data (tracking, logging, etc.) /////////////////////
        public  ActionCommonShortDto? Action { get; set; }
        public  EventCommonShortDto? Event { get; set; }
        public  ActivityCommonShortDto? Activity { get; set; }
        public  ContractCommonShortDto? Contract { get; set; }
        public  StatusCommonShortDto? CurrentStatus { get; set; }
        public  CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public  EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public  EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        // Administrative data (tracking, logging, etc.) /////////////////////

        // User audit Log ////////////////////////////////////////////////////
        public  UserCommonShortDto? CreatedByUser { get; set; }
        /// <summary>
        /// Each audit DTO pairs with the audit id of the same role inherited from the base.
        /// </summary>
        public  UserCommonShortDto? ModifiedByUser { get; set; }
        public  EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public  EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public  EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public  EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        // User audit Log ////////////////////////////////////////////////////
    }


    /// <summary>
    /// Data Transfer Object for navigation
    /// </summary>
    public class TravelTripCommonShortDto : TravelTripCommonBase
    {
    }


    /// <summary>
    /// Adds nothing to the base, so it holds only scalar columns and ids, the same shape as the
    /// short DTO above.
    /// </summary>
    public class TravelTripCommonModel : TravelTripCommonBase
    {
    }
}
