/*
 * Holds the stored shape of a team sport segment in two layers. The abstract base carries segment
 * counters, location points, timing, messaging, state and audit columns, plus foreign-key ids.
 * TeamSportSegmentCommon adds a navigation for most ids, bound to them through ForeignKey
 * attribute strings. The DTO, model and short DTO classes derive from the same base. Apart from
 * the fixed ConsentKey, members are plain auto-properties with no validation.
 */
using System;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Contracts;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using System.Security;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    //SKIP_MIGRATE
     public abstract class TeamSportSegmentCommonBase : MainSubCategoryBaseEntity, ITeamSportSegment
    {
        /// <summary>
        /// Always returns 20212. The empty setter discards assignments, so the key cannot vary per
        /// row.
        /// </summary>
        public override int ConsentKey { get => 20212; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// EF Core expects the database to assign this number on insert and reads it back after
        /// saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 TeamSportSegmentNo { get; set; }

        /// <summary>
        /// These four counters are independent non-nullable ints that default to 0. Nothing here
        /// keeps SegmentPlayed or CurrentSegmentNo within TotalSegments.
        /// </summary>
        public int TotalSegments { get; set; }
        public int SegmentPlayed { get; set; }
        public int CurrentSegmentNo { get; set; }
        public int OngoingSegmentTracking { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        #region SecurityAccess

        // SKIPS_CHILD_INCLUSION
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Only the ConsentId members get navigations in TeamSportSegmentCommon. ProposerId,
        /// TransactionId and ObjectId stay bare Guids.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #endregion

        #region  Itinerary

        /// <summary>
        /// This is a jsonb column, so any non-null Route must be valid JSON text or PostgreSQL
        /// rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// Npgsql maps these to the PostgreSQL point and lseg types. Distance holds two endpoints,
        /// not a length. GeoLocationId has no navigation.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        #endregion

        #region Time Granuals

        /// <summary>
        /// DataType only adds metadata and does not set the column type. StartDateTime is
        /// non-nullable, so it is DateTime.MinValue when never assigned.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string HLCTimeZone { get; set; }

        /// <summary>
        /// Null means no count was recorded, which is different from 0.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        #endregion

        #region  Flex Data

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// This jsonb column follows the same valid-JSON rule as Route.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        #endregion

        #region MassTransit fields

        /// <summary>
        /// These messaging values are plain string columns, so the database enforces no format on
        /// them.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }

        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion

        #region Correlation Tracker

        /// <summary>
        /// Only ActionId, EventId, ActivityId and ContractId have navigations; the correlation and
        /// tracking ids do not.
        /// </summary>
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion

        #region  StateManager

        /// <summary>
        /// This is non-nullable, so it starts at 0. The status ids are nullable links.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval flag, time and approver ids are separate columns that nothing here keeps
        /// consistent.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region Data Sync

        /// <summary>
        /// Version and SyncId are both left for the database to generate on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion

        #region  Employee 

        /// <summary>
        /// Audit ids are nullable, so a row can be saved without a creator or modifier.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

    }

    #region Entities 
    /// <summary>
    /// Each ForeignKey string must match an id property name, so renaming an id breaks its
    /// navigation.
    /// </summary>
    public class TeamSportSegmentCommon : TeamSportSegmentCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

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

    }

    #endregion
}
