/*
 * Holds the shared columns of a lead detail line in an abstract base that derives from the
 * sub-category entity base and implements ILeadDetail. It repeats most of the lead's location,
 * time, jsonb, transit, state, approval, synchronization and tracking columns. In place of the
 * lead's advisor, quotation, payment, bidding and client fields, it adds catalogue and merchandise
 * keys, quantity fields and product-kind flags. No navigations are declared, so every link is a
 * bare Guid key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Unlike LeadCommonBase it has no LeadNo, so Version and SyncId are its only
    /// database-generated columns.
    /// </summary>
    public abstract class LeadDetailCommonBase : MainSubCategoryBaseEntity, ILeadDetail
    {
        /// <summary>
        /// Returns 10003 whatever is assigned, one above the lead's 10002, so a detail and a lead
        /// report distinct keys through the same inherited property.
        /// </summary>
        public override int ConsentKey { get => 10003; set { } }
        /// <summary>
        /// Has no initializer, unlike the other keys, but as a nullable Guid it still starts null.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CurrencyId { get; set; } = null;
        /// <summary>
        /// MerchandisesId, CatalogueId and ChildCatalogueId are independent, so nothing here
        /// requires the child catalogue to relate to CatalogueId.
        /// </summary>
        public Guid? MerchandisesId { get; set; } = null;
        public Guid? CatalogueId { get; set; } = null;
        public Guid? SubWizardConsentId { get; set; } = null;
        public Guid? SubWizardId { get; set; } = null;
        public Guid? ChoiceLabelId { get; set; } = null;
        public bool? IsOutsourced { get; set; }
        public bool? IsLead { get; set; }
        public bool? IsBanked { get; set; }

        public string? MerchandiseBarcode { get; set; } = null;
        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, so it cannot be left absent the way the other keys
        /// can; UnitQuantity likewise defaults to 0 rather than null.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; } = 0;
        public Guid? ChildCatalogueId { get; set; } = null;

        /// <summary>
        /// An unset ratio is null rather than zero, so arithmetic with UnitQuantity has to handle
        /// the null case.
        /// </summary>
        public decimal? QTYRatio { get; set; } = null;
        public Guid? ServiceHourId { get; set; } = null;
        public Guid? WorkingShhiftId { get; set; } = null;

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// The same Npgsql geometric types as the lead: a polygon, a point, and lseg segments for
        /// MaxDistance and Distance.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        /// <summary>
        /// A jsonb column accepts only valid JSON text, as do Route and ExtendedData below.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        //Object Fields

        public Guid? PrivacyPolicyId { get; set; } = null;
        public Guid? ProposerConsentId { get; set; } = null;
        public Guid? ProposerId { get; set; } = null;
        public Guid? TransactionConsentId { get; set; } = null;
        public Guid? TransactionId { get; set; } = null;
        public Guid? ObjectConsentId { get; set; } = null;
        public Guid? ObjectId { get; set; } = null;

        //Location
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; } = null;
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        //Time
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// StartDateTime is required and defaults to DateTime.MinValue; the end and the durations
        /// are optional and are not checked against it.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        //Choice Fields
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }


        //Transit Fields
        public string? ExchangeName { get; set; } = null;
        /// <summary>
        /// The transit fields match the lead's and all start null.
        /// </summary>
        public string? RoutingKey { get; set; } = null;
        public string? Headers { get; set; } = null;
        public string? MessageType { get; set; } = null;
        public int? Priority { get; set; } = null;
        public string? ReplyToQueue { get; set; } = null;
        public bool? IsPersisted { get; set; } = null;
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; } = null;

        public Guid? ParentCorrelationId { get; set; } = null;
        public Guid? CorrelationId { get; set; } = null;
        public Guid? TrackingNumber { get; set; } = null;

        public Guid? ActionId { get; set; } = null;
        public Guid? EventId { get; set; } = null;
        public Guid? ActivityId { get; set; } = null;
        public Guid? ContractId { get; set; } = null;
        public int CurrentState { get; set; } = 0;
        public Guid? CurrentStatusId { get; set; } = null;
        public Guid? CurrentCommStatusId { get; set; } = null;


        //IProductCatalogue

        public bool? IsAccount { get; set; } = null;
        /// <summary>
        /// The four product-kind flags are independent nullable bools, so a line can be marked as
        /// several kinds at once, or as none.
        /// </summary>
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        //ApprobationBase
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; } = null;
        public Guid? ApprovedByEmployerId { get; set; } = null;
        /// <summary>
        /// Version and SyncId are supplied by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        // IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // Tracking
        public Guid? CreatedByUserId { get; set; } = null;
        public Guid? ModifiedByUserId { get; set; } = null;
        public Guid? CreatedByEmployeeId { get; set; } = null;
        public Guid? CreatedByEmployerId { get; set; } = null;
        public Guid? ModifiedByEmployeeId { get; set; } = null;
        public Guid? ModifiedByEmployerId { get; set; } = null;
        /// <summary>
        /// Placed after the properties and does nothing, so initial values come only from the
        /// initializers.
        /// </summary>
        protected LeadDetailCommonBase()
        {
        }
    }
}
