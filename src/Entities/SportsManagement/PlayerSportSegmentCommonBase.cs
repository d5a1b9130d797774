using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NetTopologySuite.Geometries;

using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Shared columns of a player sport segment, used alike by the entity, the transfer objects and
    /// the model.
    /// </summary>
    public abstract partial class PlayerSportSegmentCommonBase : MainSubCategoryBaseEntity, IPlayerSportSegment
    {
        /// <summary>
        /// The consent key is fixed to the sport segment chronicle; the empty setter drops any
        /// value assigned.
        /// </summary>
        public override int ConsentKey { get => (int)Chronicles.PlayerSportSegmentChronicle; set { } }

        #region Database declaration

        #region Attributes

        /// <summary>
        /// Spelled SubCategoryTypeId here but SubcategoryTypeId on the scoreboard; a foreign key
        /// written by name must use the matching spelling.
        /// </summary>
        public Guid? SubCategoryTypeId { get; set; }
        public Guid? GameId { get; set; }
        public Guid? TeamId { get; set; }
        public Guid? GamePlayerId { get; set; }

        /// <summary>
        /// Segment counters: CurrentSegmentNo is the present segment and SegmentSize the total
        /// count, so it normally runs from 1 to SegmentSize.
        /// </summary>
        public int CurrentSegmentNo { get; set; }
        public int SegmentSize { get; set; } // Qty of segments 
        /// <summary>
        /// Tracks the segment in progress apart from CurrentSegmentNo; nothing here keeps the two
        /// in step.
        /// </summary>
        public int OngoingSegmentTracking { get; set; }

        public string ImagePath { get; set; } // Path of the file to an external media system as S3, NAS, WEBDAV, etc...
        public string Icon { get; set; }// the icon name, suggested nomenclature: game-name + _ + category-name + _ + subcategory-name 

        // Suggested to not be global (not to be found at assembly folder, e.g.).
        public InfographicType Infographic { get; set; } // Interactive/supportive elements
        public Guid? PrivacyPolicyId { get; set; }

        #endregion Attributes

        #region Consent

        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Holds the proposer for the request only; the consent link kept on the record is
        /// ProposerConsentId.
        /// </summary>
        public Guid? ProposerId { get; set; } // This is not going to be persisted into database
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #endregion Consent

        #region Track

        /// <summary>
        /// Stored as jsonb, so the text must be valid JSON or the write fails.
        /// </summary>
        [Column(TypeName = "jsonb")] public string Route { get; set; }
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance is a line segment holding two end points, not a length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        #endregion Track

        #region Time    

        // The start date time of the activity
        [DataType("timestamptz")] public DateTime StartDateTime { get; set; }

        // The end date time of the activity
        [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }

        // The time duration of the activity
        [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }
        public string HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        #endregion Time 

        #region Interface's properties values

        // The extended information regarding location and event
        [Column(TypeName = "jsonb")] public string ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        /// <summary>
        /// Delay is a TimeSpan although marked timestamptz; the mark only annotates and does not
        /// change the type.
        /// </summary>
        [DataType("timestamptz")] public TimeSpan? Delay { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        #region Tracking

        // This is the identifier that generated this instance
        public Guid? ParentCorrelationId { get; set; }

        // This id is both, an unique identifier for this event at the record
        // of the event database and keyword param correlation
        public Guid? CorrelationId { get; set; }

        /*
        Tracking Number is what is supposed to be automatically generated 
        as a random guid guaranteeing an unique value for each tracked event. 
        It can be randomize as RabbitMQ sharding query generated to one MongoDB document
        and the tracking number for back correct sequence of the events. 
        */

        // Unique sequence to track clusters of events
        public Guid? TrackingNumber { get; set; }
        #endregion Tracking

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a plain number; CurrentStatusId points to the status record.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version is generated by the database on insert, so a value set before saving is not what
        /// gets stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }

        /*
        SyncId is what is supposed to be automatically generated 
        when IsDownload == true or when IsBroadcast == true so 
        that the API is able to recover from a disaster new synchronized 
        information so that the application user always have his latest 
        information update.

        It is supposed to be readonly and generated by the API since
        IsSynchronized is also readonly.
        */
        // Synchronized values
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; } // Versioning by timestamping
        /// <summary>
        /// With IsDownload, decides whether the record is served to clients; SyncId orders those
        /// downloads.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } // Download indicates that the data will be downloaded into client
        /// <summary>
        /// When set with IsDownload, clients receive only the rows whose SyncId is past their last
        /// one.
        /// </summary>
        public bool IsDeltaServe { get; set; } // & IsDownload = SyncId based data download
        #endregion Interface's properties values

        #region ApprobationBase properties's values

        /// <summary>
        /// Audit ids name a user, an employee or an employer; any of them may be null.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion ApprobationBase properties's values    
        #endregion Database declaration
    }
}
