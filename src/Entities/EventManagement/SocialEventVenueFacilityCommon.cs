/*
 * Defines the stored shape of a social event venue facility record. An abstract base holds every
 * scalar column, and an entity class adds navigation properties that ForeignKey attributes bind to
 * those columns. The columns follow the venue record but use a facility consent and facility id,
 * keep EventId with no SocialEventId, and add a Thumbnail byte array and four product-type flags.
 * ConsentKey is fixed at 90305, and neither class holds logic.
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
    /// Abstract, so its columns reach storage only through the entity class that inherits them.
    /// </summary>
    public abstract class SocialEventVenueFacilityCommonBase : MainSubCategoryBaseEntity, ISocialEventVenueFacility

    {
        /// <summary>
        /// The getter always returns 90305 and the setter discards any assigned value, which keeps
        /// this record's key apart from the venue record's 90304.
        /// </summary>
        public override int ConsentKey { get => 90305; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? EventId { get; set; }
        /// <summary>
        /// Thumbnail keeps raw image bytes in the row itself, apart from ImagePath and Icon, which
        /// are only strings.
        /// </summary>
        public byte[] Thumbnail { get; set; }

        public Guid? FacilityConsentId { get; set; }
        /// <summary>
        /// A plain int, so an unset count reads as 0 rather than null.
        /// </summary>
        public int NumberOfFacility { get; set; }
        public Guid? FacilityId { get; set; }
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
        /// A jsonb column typed as a string: this class never parses it, and PostgreSQL rejects
        /// text that is not valid JSON when the row is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// An NpgsqlLSeg is a two-point line segment stored as PostgreSQL lseg, not a scalar
        /// distance.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime is not nullable and reads DateTime.MinValue when unset; the other time
        /// fields can be null.
        /// </summary>
        [DataType("timestamptz")] public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")] public TimeSpan? Delay { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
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

        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; } = 0; // Using default value 0 it is important convert type of [StateManagement] enum
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year defaults to 0, while the finer calendar parts stay null until set.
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
        public DayOfWeek? DayOfWeek { get; set; }

        //---- PrimaryDecisionBox
        public bool? IsAccount { get; set; }
        /// <summary>
        /// With IsAccount above, these four nullable flags are independent; nothing here stops
        /// several from being true at once or all from being null.
        /// </summary>
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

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
        /// Like Version, this is an Identity column that the database fills on insert, and EF Core
        /// reads the value back after SaveChanges.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }



        #endregion Version Info

        #region StateLess Info
        /// <summary>
        /// These sync fields have no generation marker, so they hold whatever the caller sets; the
        /// flags default to false.
        /// </summary>
        public bool IsBroadcast  { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload  { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion StateLess Info

        #endregion --Sync

        #region --Track

        /// <summary>
        /// Nullable audit ids for creator and last modifier as user, employee or employer, each
        /// paired below with a navigation of the matching name.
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
    /// Entity shape: each navigation names its key column in ForeignKey, so EF Core joins through
    /// that Id property and does not create one of its own.
    /// </summary>
    public class SocialEventVenueFacilityCommon : SocialEventVenueFacilityCommonBase, IMainSubCategoryBaseEntity


    {

        [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// Keyed by EventId, the only event link this record carries, since it has no social event
        /// navigation.
        /// </summary>
        [ForeignKey("EventId")] public IEvent? Event { get; set; }
        [ForeignKey("FacilityConsentId")] public IConsent? FacilityConsent { get; set; }
        [ForeignKey("LinkInId")] public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")] public ILinkingKey? LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Each consent navigation uses its own key column, so the facility, proposer, transaction
        /// and object consents may point at different records.
        /// </summary>
        [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")] public IAction? Action { get; set; }

        [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")] public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }

        #region --Track

        /// <summary>
        /// Each audit navigation is bound to its own id above, so the creator and the modifier can
        /// be different users, employees or employers.
        /// </summary>
        [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
        #endregion --Track

    }
}
