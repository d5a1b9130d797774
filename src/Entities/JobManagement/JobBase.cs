/*
 * Defines the abstract base for job records: a flat set of scheduling, messaging, routing,
 * location and timing columns built on Main_SubC_ApprobB_TransS_DSync_EmpBase. Its one method,
 * SetActivityProperties, seeds a job from an ActivityBase by copying descriptive and status
 * fields, some of which are inherited rather than declared here. Attributes tie several properties
 * to PostgreSQL types: jsonb for Route, Npgsql geometric types for locations and distance, and
 * database-generated identity for IdentificationNo.
 */
using Zennovik.Core.Domain.Entities.StatusManager;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Models;
using Npgsql.TypeMapping;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Entities.JobManagement
{
    public abstract class JobBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, IBaseTracker, IKey, ITransitRoute, IMassTransitRoute, ITimeDuration, IPrimaryDecisionBox, IUserBase, IProposerConsentPath , IObjectConsentPath, ITransactionConsentPath, INavigationAccessPath
    {
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// Every job type derived from this class shares this literal consent key, while EventBase
        /// takes its key from a ConsentList member.
        /// </summary>
        public override int ConsentKey => 30200;
        public Guid? TemplateId { get; set; }
        public NodeType? NodeType { get; set; }

        /// <summary>
        /// EF Core treats this value as generated by the database on insert, so it is read back
        /// after saving rather than chosen by the code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdentificationNo { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public bool IsPredecessor { get; set; }
        public Guid? LinkInId { get; set; }
        public bool IsSuccessor { get; set; }
        public Guid? LinkOutId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public bool IsApparatus { get; set; }
        public bool IsBanked { get; set; }
        public string? HLCTimeZone { get; set; }
        public Guid ServiceHourId { get; set; }
        public DateTimeOffset TimeFloat { get; set; }
        /// <summary>
        /// Starts as false, so a new job is not a start or end location until this is set.
        /// </summary>
        public bool IsStartEndLocation { get; set; } = false;
        public Guid ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        public string ImagePath { get; set; }
        public string ICon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool AutoRun { get; set; }
        public int? EntityConsentKey { get; set; }
        public bool IsMainEntity { get; set; }
        public string? CronExpression { get; set; }
        public int? Interval { get; set; }
        public Guid WeekNumberOfCenturyId { get; set; }
        public Guid PrivacyPolicyId { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so the database rejects any text that is not valid JSON;
        /// null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// An NpgsqlPoint is an x/y pair, and null means no location is recorded. Distance below is
        /// an NpgsqlLSeg, a segment between two points rather than a scalar length.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public int? NumberOfShifts { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public TimeSpan? MinTimeDuration { get; set; }
        /// <summary>
        /// These flags start as false on a new instance but are nullable, so a value loaded from
        /// the database can still be null.
        /// </summary>
        public bool? IsAccount { get; set; } = false;
        public bool? IsGoods { get; set; } = false;
        public bool? IsService { get; set; } = false;
        public bool? IsProduct { get; set; } = false;
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public TimeSpan? Delay { get; set; }
        public int? NumberOfSlots { get; set; }

        /// <summary>
        /// Overwrites each listed field with the activity's value, including nulls, so any value
        /// set by hand before this call is lost. Accessing activity at once means a null argument
        /// throws NullReferenceException. Fields not listed, such as ObjectId, ProposerConsentId
        /// and the timing and routing fields, keep their values.
        /// </summary>
        public void SetActivityProperties(ActivityBase activity)
        {
            // IsLock through IsDeltaServe are not declared in this class; they come from the
            // inherited base and are copied the same way.
            IsLock = activity.IsLock;
            Name = activity.Name;
            NameLingoKey = activity.NameLingoKey;
            Title = activity.Title;
            TitleLingoKey = activity.TitleLingoKey;
            SubCategoryId = activity.SubCategoryId;
            CurrentState = activity.CurrentState;
            CurrentStatusId = activity.CurrentStatusId;
            CurrentCommStatusId = activity.CurrentCommStatusId;
            IsRequisite = activity.IsRequisite;
            Certification = activity.Certification;
            IsBroadcast = activity.IsBroadcast;
            IsDownload = activity.IsDownload;
            IsDeltaServe = activity.IsDeltaServe;
            IsApparatus = activity.IsApparatus;
            AutoRun = activity.AutoRun;
            PrivacyPolicyId = activity.PrivacyPolicyId;
            Description = activity.Description;
            DescriptionLingoKey = activity.DescriptionLingoKey;
            ImagePath = activity.ImagePath;
            ICon = activity.ICon;
            Infographic = activity.Infographic;
            Message = activity.Message;
            MessageLingoKey = activity.MessageLingoKey;
            ObjectConsentId = activity.ObjectConsentId;
        }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
    }
}
