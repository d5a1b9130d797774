using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using NetTopologySuite.Geometries;
using NetTopologySuite;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Represents basic data related to a invoice process.
    /// Acts as the base class for invoice process entities.
    /// </summary>
    public abstract class InvoiceCommonBase : MainSubCategoryBaseEntity, IInvoice
    {
        /// <summary>
        /// Optional consent key specific to invoices. InvoiceCommon binds it to the InvoiceConsent
        /// navigation.
        /// </summary>
        public Guid? InvoiceConsentId { get; set; }
        /// <summary>
        /// Pinned consent key: the getter always returns 10507 and the empty setter drops any
        /// assigned value.
        /// </summary>
        public override int ConsentKey { get => 10507; set { } }


        public Guid? SubcategoryTypeId { get; set; }
        
        /// <summary>
        /// Invoice Number attrribute refers to an auto-generated number
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int InvoiceNo { get; set; }
        /// <summary>
        /// Party and lookup keys are all optional, so an invoice row can exist before seller,
        /// customer, currency or payment method are known.
        /// </summary>
        public Guid? AdvisorId { get; set; }
        public Guid? CurrencyId { get; set; }

        public Guid? PaymentMethodId { get; set; }
        public Guid? ServiceHourId { get; set; }

        public Guid? SellerId { get; set; }

        public Guid? CustomerId { get; set; }
        /// <summary>
        /// Stored as positive amounts. Together with the totals below they make up GrandTotal.
        /// </summary>
        public decimal DiscountTotal { get; set; }
        public decimal SurchargeTotal { get; set; }

        
        /// <summary>
        /// Nullable, unlike StartDateTime, so an invoice can be stored undated. When a value is set
        /// it needs Kind Utc for Npgsql timestamptz.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? InvoiceDate { get; set; }


        [DataType("timestamptz")]
        public DateTime? DeliveryDate { get; set; }


        /// <summary>
        /// Defines the total net price of all goods or services.
        /// The sum of the individual net amounts of simple purchase transactions or
        /// related to each individual object. etc.
        /// </summary>        
        public decimal PriceTotal { get; set; }

        /// <summary>
        /// Defines the total sales taxes multiplier of all goods or services.
        /// </summary>
        public decimal TaxTotal { get; set; }

        /// <summary>
        /// Calculated or TimeAccounted 
        /// PriceTotal + TaxTotal - (DiscountTotal - SurchargeTotal). DiscountTotal is a positive. 
        /// SurchargeTotal is a positive. Surcharges are positive and discounts are negative. 
        /// </summary>
        public decimal GrandTotal { get; set; }


        /// <summary>
        /// Indicates if the invoice is a uninformed, non-binding offer
        /// </summary>
        public bool? IsLead { get; set; }


        /// <summary>
        /// Indicates if the invoice is a informed, binding offer
        /// </summary>
        public bool? IsQuotation { get; set; }


        /// <summary>
        /// Indicates if the invoice processing entity is either  
        /// a purchaseorder', 'contractorder', 'workorder', 'maintenanceorder'
        /// </summary>
        public bool? IsOrdered { get; set; }


        /// <summary>
        /// Indicates if the invoice processing entity is either  
        /// a purchaseinvoice', 'contractinvoice', 'workinvoice', 'maintenanceinvoice'
        /// </summary>
        public bool? IsInvoice { get; set; }




        /// <summary>
        /// Image path for the invoice, e.g., '//wwwroot/Images/'
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// Graphic/symbol Icon tags for the invoice, e.g., '<i class="fas fa-landmark"></i>'
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Infographic represents the typesetting graphic symbolic images associated with 
        /// commercial trademark designs:'ServiceMark', 'TradeMark', ''
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Privacy Policy Identifier        
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Proposer Consent identifier
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// The unique identifier of the person or entity
        /// carrying out the proposed initiative, which could be
        /// an individual or an organization.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// TransactionConsent Identifier
        /// </summary>
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// Plain identifier with no navigation declared in InvoiceCommon.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Only ObjectConsentId gets a navigation in InvoiceCommon; ObjectId on the next line has
        /// none.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region "ANNO 1602 'New Netherland'"

        /// <summary>
        /// An unordered sequence of vertices forming coordinates (x1, y1, x2, y2) that represent a route. 
        /// The route should have non-negative values for Xq, Yq, Xr and Yr. The unit of measurement of the route 
        /// and related properties is assumed to be in the measurement unit identified by this identifier.
        /// For example, if the measurement unit identifier is 'meters,' then the route coordinates 
        /// represent positions in meters, and the associated properties should also be interpreted 
        /// in the same unit. This means that Xq and Yq represent the X and Y coordinates in meters for 
        /// a KVector, while Xr and Yr represent coordinates in meters for a LVector.        
        /// </summary>
        [Column(TypeName = "jsonb")] // Specify the PostgreSQL 'jsonb' type
        public string? Route { get; set; }

        /// <summary>
        /// Geographical coordinate indicating the route starting point as Latitude, Longitude
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// Geographical coordinate indicating the route current point as Latitude, Longitude
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        /// <summary>
        /// Geographical coordinate indicating the route endpoint as Latitude, Longitude
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }



        /// <summary>
        /// The Distance attribute represents the precise physical distance between the start
        /// and endpoint of a service.
        /// 'NpgsqlLSeg' represents a segment between two 'NpgsqlPoint',
        ///  corresponding to the `<c>lseg</c>` postgresql data type.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// Identifier only, with no navigation declared in InvoiceCommon.
        /// </summary>
        public Guid? GeoLocationId { get; set; }


        /// <summary>
        /// Not nullable: unset means DateTime.MinValue, which Npgsql rejects for timestamptz unless
        /// its Kind is Utc.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// Free-text zone name that is not validated here.
        /// </summary>
        public string? HLCTimeZone { get; set; }


        /// <summary>
        /// Null means "not given" and is distinct from zero.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }


        /// <summary>
        /// Delay (slack) before serving
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }




        /// <summary>
        /// Must be valid JSON for the jsonb column. Null stores SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")] // Specify the PostgreSQL 'jsonb' type
        public string? ExtendedData { get; set; }
        #endregion

        #region "MassTransitRoute"
        /// <summary>
        ///Exchange name property in RabbitMQ
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Routing key property in RabbitMQ
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Headers property to pass additional data in RabbitMQ
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Message Type Property in RabbitMQ
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Message Delivery Priority 
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// ReplyTo Queue name
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Indicates if the entity has been terminated/closed
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Null means no expiry is recorded.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion

        #region "Query element IMassTransitRoute"
        /// <summary>
        /// Correlation identifiers are optional so that an invoice can be stored before it joins a
        /// message flow.
        /// </summary>
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Not nullable, so a new invoice starts in state 0.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #region "ScheduleProps"
        /// <summary>
        /// Year is the only required schedule field and starts at 0 when unset. The finer parts
        /// stay null when they are not part of the schedule.
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// Range checks such as day 1–366, hour 0–23 and minute 0–59 are not done in this class.
        /// </summary>
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        /// <summary>
        /// Null, false and true are three separate states for whether the slot is blocked.
        /// </summary>
        public bool? IsUnavailable { get; set; }
        /// <summary>
        /// Interval and Occurrence are nullable counts and are read together with Frequency.
        /// </summary>
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        /// <summary>
        /// Free-text cron string. Nothing here keeps it in line with the separate schedule fields
        /// above it, so the two can describe different schedules.
        /// </summary>
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// System.DayOfWeek, where Sunday is 0 and Saturday is 6.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        #endregion
            
        #region "Approbation Props"
        /// <summary>
        /// Not nullable, so it holds its default until it is set.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval flag, date and approvers are all independent. Nothing here ties them together.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Both an employee approver and an employer approver can be recorded.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region "Data Synchronization Props"
        /// <summary>
        /// Row Version Number.
        /// Identifies the updatability status of the entity. EF Core checks it on update, so the
        /// writer raises it with each change.
        /// </summary>
        [ConcurrencyCheck]
        public int Version { get; set; }
        /// <summary>
        /// When integrating systems of different brands it may be useful to assign an identifier to 
        /// uniquely identify entities. This property and the Version property are two of 
        /// three approaches for comparing the information between different systems.
        /// And also prevents concurrency conflicts.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// I=0: Indicates that this data is sent by the owner node
        /// I=1: Signifies that this data is received from elsewhere and resent, according to the design design gossip.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Unset means DateTime.MinValue. Under Npgsql it needs Kind Utc for a timestamptz write.
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// I=0 Indicates that the data is sent to a peer node (upload)
        /// I=1 indicates that the data is obtained from a peer node (download)
        /// </summary>
        public bool IsDownload { get; set; }


        /// <summary>
        /// i=0 indicates that the entity should be skipped regarding serve delta.
        /// i=1 entity should be considered regarding serve delta.
        /// </summary>
        public bool IsDeltaServe { get; set; }


        #endregion

        #region "User Prop"
        /// <summary>
        /// Three separate audit key sets for create and modify, each one optional.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion


        #endregion

    }
    /// <summary>
    /// Persisted invoice entity. The ForeignKey strings must match the key property names on the
    /// base, and renaming a key property does not cause a compile error.
    /// </summary>
    public class InvoiceCommon : InvoiceCommonBase, IMainSubCategoryBaseEntity
    {

        #region "Route"

        /// <summary>
        /// InvoiceConsent, ProposerConsent, TransactionConsent and ObjectConsent all target
        /// IConsent and are separated only by their key names.
        /// </summary>
        [ForeignKey("InvoiceConsentId")]
        public IConsent InvoiceConsent { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory share the ISubCategory type and are told apart only by
        /// their key names.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        
        /// <summary>
        /// SubCategoryId is not declared in InvoiceCommonBase, so it has to come from
        /// MainSubCategoryBaseEntity for this mapping to resolve.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }


        [ForeignKey("AdvisorId")]
        public IAdvisor Advisor { get; set; }


        /// <summary>
        /// Optional relation. Amounts on the invoice are stored without any currency rule enforced
        /// here.
        /// </summary>
        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }




        [ForeignKey("PaymentMethodId")]
        public IPaymentMethod PaymentMethod { get; set; }


        [ForeignKey("ServiceHourId")]
        public IServiceHour ServiceHour { get; set; }

        /// <summary>
        /// Seller and customer are separate optional relations, each with its own key.
        /// </summary>
        [ForeignKey("SellerId")]
        public ISeller Seller { get; set; }


        [ForeignKey("CustomerId")]
        public ICustomer Customer { get; set; }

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





        /// <summary>
        /// Employee and employer approvers are separate optional relations.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
       

        /// <summary>
        /// CreatedByUser and ModifiedByUser both target IUser and are told apart by their key
        /// names.
        /// </summary>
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
        #endregion

    }
}
