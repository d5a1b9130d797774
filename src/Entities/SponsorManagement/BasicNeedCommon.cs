/*
 * Holds the stored shape of a basic-need record in two layers. The abstract base carries every
 * scalar column and foreign-key id, and BasicNeedCommon adds a navigation for most of those ids,
 * each bound by ForeignKey to a Guid? in the base. The DTO, model and short DTO classes also
 * derive from the base, so a column added there reaches all of them. Apart from the fixed
 * ConsentKey, members are plain auto-properties, and their only constraints come from attributes
 * and property types.
 */
using System;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Contracts;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using System.Security;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.SponsorManagement
{
    //SKIP_MIGRATE
    public abstract class BasicNeedCommonBase : MainSubCategoryBaseEntity, IBasicNeed
    {
        /// <summary>
        /// Every instance reports the fixed key 90604. The empty setter throws away any assignment,
        /// so a mapper or deserializer that writes this property changes nothing.
        /// </summary>
        public override int ConsentKey { get => 90604; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// EF Core treats this number as generated by the database when the row is inserted, and
        /// reads the assigned value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 BasicNeedNo { get; set; }

        /// <summary>
        /// A null id means there is no linked row. Only NecessityConsentId gets a navigation in
        /// BasicNeedCommon; NecessityId stays a bare Guid.
        /// </summary>
        public Guid? NecessityConsentId { get; set; }
        public Guid? NecessityId { get; set; }
        public bool? IsEssential { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        #region Shared Documents

        /// <summary>
        /// BucketDetailConsentId links to BucketDetailConsent in BasicNeedCommon.
        /// BucketDetailAccessKeyId has no navigation.
        /// </summary>
        public Guid? BucketDetailConsentId { get; set; }
        public Guid? BucketDetailAccessKeyId { get; set; }

        #endregion

        #region ItenaryRouting

        /// <summary>
        /// Npgsql maps these to the PostgreSQL polygon, point and lseg types. MaxDistance is a
        /// segment that holds two endpoints rather than a number, so any length must be computed
        /// from those endpoints.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }

        #endregion

        #region  Flex Data

        /// <summary>
        /// This is stored in a jsonb column, so any non-null value must be valid JSON text or
        /// PostgreSQL rejects the write. It is not parsed here.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #endregion

        #region Security access

        // SKIPS_CHILD_INCLUSION
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Each ConsentId here has an IConsent navigation in BasicNeedCommon. ProposerId,
        /// TransactionId and ObjectId stay unlinked Guids.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #endregion

        #region Time Granuarity

        /// <summary>
        /// DataType only attaches a type name as metadata; unlike Column(TypeName) it does not set
        /// the column type. StartDateTime is non-nullable, so it is DateTime.MinValue when never
        /// assigned.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string HLCTimeZone { get; set; }

        #endregion

        #region  Flex Data
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        #endregion

        #region MassTransit Fields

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

        #region Correlation and Tracker

        /// <summary>
        /// Only ActionId, EventId, ActivityId and ContractId get navigations. The correlation and
        /// tracking ids are plain Guids.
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

        #region State manager 

        /// <summary>
        /// This is a non-nullable int, so a new row starts at 0 unless it is set.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the approver ids are independent columns, and nothing here
        /// keeps them consistent.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region Data Sync

        /// <summary>
        /// Like BasicNeedNo, both Version and SyncId are expected to be supplied by the database on
        /// insert.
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
    /// The ForeignKey strings name id properties. Renaming an id in the base without updating the
    /// matching string breaks that relationship.
    /// </summary>
    public class BasicNeedCommon : BasicNeedCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("NecessityConsentId")]
        public IConsent NecessityConsent { get; set; }
        [ForeignKey("BucketDetailConsentId")]
        public IConsent BucketDetailConsent { get; set; }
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
