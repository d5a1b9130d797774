/*
 * Defines the stored shape of a social event venue record and three data carriers built on it.
 * SocialEventVenueCommonBase holds every scalar column: keys to related records, schedule and
 * calendar fields, location geometry, message routing and correlation fields, approval data, sync
 * counters and audit ids. SocialEventVenueCommon adds navigation properties, and ForeignKey
 * attributes tie them to those key columns. SocialEventVenueCommonDto carries the same navigations
 * as short DTO types. The short DTO and model classes add nothing, so they carry only the base
 * columns, and no class has logic beyond the fixed ConsentKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Common;
using NpgsqlTypes;
using Microsoft.AspNetCore.Http;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.EventManagement
{
    /// <summary>
    /// Abstract, so it is only used through a derived class; a column added here appears at once in
    /// the entity, the DTO, the short DTO and the model.
    /// </summary>
    public abstract class SocialEventVenueCommonBase : MainSubCategoryBaseEntity, ISocialEventVenue

    {
        /// <summary>
        /// The getter always returns 90304 and the setter discards the assigned value, so no
        /// mapper, deserializer or database read can change it on any derived class.
        /// </summary>
        public override int ConsentKey { get => 90304; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? SocialEventId { get; set; }

        public Guid? VenueConsentId { get; set; }

        public Guid? VenueId { get; set; }

        /// <summary>
        /// A plain int, so an unset count is 0 rather than null, unlike the nullable counts such as
        /// NumberOfSlots.
        /// </summary>
        public int NumberOfVenue { get; set; }
        /// <summary>
        /// Nullable flags like this one have three states, and null, meaning not recorded, must be
        /// kept apart from false by code that reads them.
        /// </summary>
        public bool? IsHired { get; set; }

        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }

        public string? LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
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
        /// Stored in a PostgreSQL jsonb column but typed as a string, so this class never checks
        /// the text; PostgreSQL rejects text that is not valid JSON when the row is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type, a pair of X and Y doubles; null means no
        /// position was recorded.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// An NpgsqlLSeg is a line segment with two end points, stored as PostgreSQL lseg, not a
        /// single number.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime is not nullable, so an unset value is DateTime.MinValue, while
        /// EndDateTime, TimeDuration and Delay can stay null.
        /// </summary>
        [DataType("timestamptz")] public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")] public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Same handling as Route: free text here, checked as JSON only by the database.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These routing and reply fields are plain strings, and Headers is a single string;
        /// nothing in this class builds, parses or checks them.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; } = 0; // Using default value 0 it is important convert type of [StateManagement] enum
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year defaults to 0 when unset, while the finer calendar parts below are nullable and
        /// stay null until set.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }

        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// The property type resolves to System.DayOfWeek even though the property has the same
        /// name, because C# picks the type in a type position.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }


        #region --Sync
        //----Sync------------
        #region Version Info
        ////--to support bulk! or to check if missing delta sync 
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }


        /// <summary>
        /// Like Version, this is marked Identity, so the database fills it on insert and EF Core
        /// reads the generated value back into the entity after SaveChanges.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }



        #endregion Version Info

        #region StateLess Info
        /// <summary>
        /// The stateless sync fields have no generation marker, so they hold whatever the caller
        /// sets; the flags default to false and Timestamp to DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast  { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload  { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion StateLess Info

        #endregion --Sync

        #region --Track

        /// <summary>
        /// Audit ids record who created and last changed the row, as a user, employee or employer;
        /// all are nullable, and the entity pairs each with a navigation named without the Id
        /// suffix.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion --Track

    }

    /// <summary>
    /// Entity shape: each navigation names its key column in ForeignKey, so EF Core binds it to
    /// that Id property and does not create a separate key of its own.
    /// </summary>
    public class SocialEventVenueCommon : SocialEventVenueCommonBase, IMainSubCategoryBaseEntity


    {

        /// <summary>
        /// SubcategoryType and SubCategory both point at sub categories through different key
        /// columns, so one row can reference two separate sub category records.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
        [ForeignKey("SocialEventId")] public ISocialEvent? SocialEvent { get; set; }
        [ForeignKey("VenueConsentId")] public IConsent? VenueConsent { get; set; }
        [ForeignKey("LinkInId")] public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")] public ILinkingKey? LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Each consent navigation has its own key column, so the venue, proposer, transaction and
        /// object consents can all point at different records.
        /// </summary>
        [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")] public IAction? Action { get; set; }
        [ForeignKey("EventId")] public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")] public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }

        #region --Track

        [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
        #endregion --Track

    }


    /// <summary>
    /// Holds the same navigations as the entity, one for one by name, but typed as short DTOs, so a
    /// serialized venue carries compact summaries of related records instead of full entity graphs.
    /// </summary>
    public class SocialEventVenueCommonDto : SocialEventVenueCommonBase
    {

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public SocialEventCommonShortDto? SocialEvent { get; set; }

        public ConsentCommonShortDto? VenueConsent { get; set; }
        public LinkingKeyCommonShortDto? LinkIn { get; set; }

        public LinkingKeyCommonShortDto? LinkOut { get; set; }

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

        #region --Track
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion --Track


    }

    /// <summary>
    /// Adds nothing, so it exposes only the base columns, including the fixed ConsentKey, and no
    /// related records.
    /// </summary>
    public class SocialEventVenueCommonShortDto: SocialEventVenueCommonBase

    {

    }

    /// <summary>
    /// Also adds nothing to the base; its members are the same as the short DTO's.
    /// </summary>
    public class SocialEventVenueCommonModel:SocialEventVenueCommonBase

    {

    }
}
