using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.PoolManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Shared scalar columns for a player segment. Unlike the other two bases it is not abstract,
    /// so it can be instantiated directly.
    /// </summary>
    public class PlayerSportSegmentCommonBase : MainSubCategoryBaseEntity, IPlayerSportSegment
    {
        #region Local Properties

        #region User Segmment

        /// <summary>
        /// ConsentKey is fixed at 20211; the setter discards whatever value is assigned, so reading
        /// it back always returns this constant.
        /// </summary>
        public override int ConsentKey { get => 20211; set { } }

        /// <summary>
        /// ExtendedData is plain text here, while the equipment and authority bases store it as
        /// jsonb.
        /// </summary>
        [DataType(DataType.Text)]
        public string ExtendedData { get; set; }

        #endregion User Segmentt

        #region PlayerSportSegmentCommon

        /// <summary>
        /// This redeclares the CategoryId inherited from MainSubCategoryBaseEntity so that it stays
        /// nullable Guid.
        /// </summary>
        public override Guid? CategoryId { get; set; }
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? SportId { get; set; }

        public Guid? SportPersonId { get; set; }

        public Guid? PersonId { get; set; }

        public Guid? TeamId { get; set; }

        public Guid? GamePlayerId { get; set; }

        public Guid? GameId { get; set; }

        /// <summary>
        /// IsActive is a non-nullable bool, so a new record defaults to false unless it is set.
        /// </summary>
        [Display(Name = "Activate /Inactivate")]
        public bool IsActive { get; set; }

        /// <summary>
        /// StartDate is a non-nullable DateTime, so an unset value is stored as DateTime.MinValue.
        /// </summary>
        [Display(Name = "Start On")]
        [DataType(DataType.DateTime)]
        [Column(TypeName = "timestamptz")]
        public DateTime StartDate { get; set; }

        [DataType(DataType.DateTime), Display(Name = "End On")]
        [Column(TypeName = "timestamptz")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// These TimeSpan columns are declared as timestamptz; a time-of-day value does not map
        /// directly to that column type.
        /// </summary>
        [DataType(DataType.Time), Display(Name = "Opening Time")]
        [Column(TypeName = "timestamptz")]
        public TimeSpan? OpeningTime { get; set; }

        [DataType(DataType.Time), Display(Name = "Closing Time")]
        [Column(TypeName = "timestamptz")]
        public TimeSpan? ClosingTime { get; set; }

        [DataType(DataType.Text)]
        public string ImagePath { get; set; }
        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }


        #endregion PlayerSportSegmentCommon

        #region Transctional Trace

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #endregion Transctional Trace

        #region Supplier Vendor Offerr Demand Resource Provider Capturer Of Procurement

        /// <summary>
        /// Route holds JSON text in a jsonb column, so Postgres rejects malformed JSON on save.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance is a line segment between two points, not a number.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// DataType("timestamptz") is only an annotation hint; it does not change the column type
        /// the way Column(TypeName) does.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        public string HLCTimeZone { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        #endregion Supplier Vendor Offerr Demand Resource Provider Capturer Of Procurement

        #region MassTransit

        /// <summary>
        /// Message-routing fields are plain columns; this class does not send or receive anything
        /// itself.
        /// </summary>
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        public DateTime? ExpirationTime { get; set; }

        #endregion  MassTransit

        #region Numbring

        public int? AccountingKey { get; set; }

        #endregion Numbring

        #region Traceability

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion Traceability

        #region StateFul


        /// <summary>
        /// CurrentState is a non-nullable int and defaults to 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion Status

        #region Nature and/or Importance

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion Nature and/or Importance

        #region Approval

        [Display(Name = "Approve ?")]
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approval

        #region  DataSynchronization

        /// <summary>
        /// Version and SyncId are generated by the database, so values set in code are ignored on
        /// insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp has no column type set, unlike StartDate.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion  DataSynchronization

        #endregion Local Properties
    }

}
