using Microsoft.AspNetCore.Http;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using System.Linq;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Contracts;
using System.Diagnostics.CodeAnalysis;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.LeadManagement
{
    public abstract class LeadTemplateDetailCommonBase : MainSubCategoryBaseEntity, ILeadTemplateDetail
    {
        #region Main Identification
        /// <summary>
        /// The getter always returns 10001 and the setter ignores what it is given, so every detail
        /// line reports itself as a new record above the 10000 threshold, whatever is assigned.
        /// </summary>
        public override int ConsentKey { get { return 10001; } set { } } // new record flag more than 10000
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? MerchandisesId { get; set; }
        public Guid? CatalogueId { get; set; } 
        public Guid? SubWizardConsentId { get; set; }
        public Guid? SubWizardId { get; set; }
        public Guid? ChoiceLabelId { get; set; }
        /// <summary>
        /// The product or service barcode represented by the rank step
        /// </summary>
        public string? MerchandiseBarcode { get; set; } 
        /// <summary>
        /// The scale base defines the mechanism by which a comletion unit of the goods or services are measured
        /// An example is the playback duration for an image or movie content
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// This attribute defines the basic quantity per product or service in relation to a ScaleBase
        /// Example: In the case of AirTime 120 credit defines the scale base "Cr" as the basic unit quantity
        /// "UnitQty=120, ScaleBaseId='Cr', ProductId=AirTime ,Cost=95 Toman"
        /// </summary>
        public int UnitQuantity { get; set; }
        /// <summary>
        /// ChildCatalogueId and QTYRatio are both optional and nothing here checks them against
        /// each other.
        /// </summary>
        public Guid? ChildCatalogueId { get; set; }
        /// <summary>
        /// When QTYRatio is null it means no ratio is given; it is not treated as zero.
        /// </summary>
        public decimal? QTYRatio { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? WorkingShhiftId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        #endregion Main Identification

        #region Geography Location
        /// <summary>
        /// These are Npgsql's native PostgreSQL geometric types (polygon, point, lseg), not
        /// NetTopologySuite geometries, so they map to plain geometric columns rather than PostGIS
        /// ones.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; } = null;
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        /// <summary>
        /// A line segment holds two endpoints, not a scalar, so any distance has to be worked out
        /// from those points.
        /// </summary>
        public NpgsqlLSeg? MaxDistance { get; set; }
        #endregion Geography Location

        #region Administrative Data 
        /// <summary>
        /// PostgreSQL rejects text that is not valid JSON in a jsonb column, so the save fails if
        /// this string is malformed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        #endregion Administrative Data 
  
        #region Compound Identification
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// The initial concillation (rendevouz, contact and contact order)
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// This attribute defines the geographic starting point of the service for the US Latitude Longitude Coordinate System
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        /// <summary>
        /// This attribute defines the user's geographic location at the start of the inquiry for the US Latitude Longitude Coordinate System
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }
        /// <summary>
        /// This attribute defines the user's final geographic location at the end of the inquiry for the US Latitude Longitude Coordinate System
        /// </summary>
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is in meters and defines the distance between StartLocation and EndLocation
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// DataType is a descriptive annotation; it does not choose the store column type the way
        /// Column(TypeName) does.
        /// </summary>
        [DataType("timestamptz")] // Kind is always Unspecified    
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")] // Kind is always Unspecified    
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")] // Kind is always Unspecified    
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// This is the only non-nullable string in the time block and it has no initializer, so it
        /// stays null until it is assigned.
        /// </summary>
        public string HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        #endregion Connection and Compound Identification

        #region Transit Information
        [DataType("timestamptz")] // Kind is always Unspecified    
        public TimeSpan? Delay { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; } = null;
        /// <summary>
        /// The message of the type E, C, V, ... to be universally recorded according to the standards of the underlying communication infrastructure
        /// The publish-subscribe model defines the messaging config, options and credentails
        /// </summary>
        public string? ExchangeName { get; set; } 
        /// <summary>
        /// Routing, header, type and reply fields are stored as free text; none of them is checked
        /// against the broker setup here.
        /// </summary>
        public string? RoutingKey { get; set; } 
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        /// <summary>
        /// Priority is nullable, so an unset priority is distinct from priority 0.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        /// <summary>
        /// A null here means the flag was never chosen, not that the message is transient.
        /// </summary>
        public bool? IsPersisted { get; set; } // persisted or transient message
        [DataType("timestamptz")] // Kind is always Unspecified    
        public DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// The next tracking activity for an entity that is executed in one or more activity alternative steps per activity by employing a certain account and a role whereby, among the paritipants, certain forecasts are usually expected to be made about specific stated preferences or a combination thereof
        /// This code is function as follows:
        /// If the code is in a defined class declaration range, for example for Payment class the code could be defined as 101-199, then the corresponding range constraint defines the class of transaction (optional).
        /// The next two lower digits of the code, for example 10, form the corresponding track leading to the activity selected from the stack of activities defined for this class of transactions (optional).
        /// The next two lower digits of the code, for example 01, form the corresponding subtrack guided to the step or step alternative as the execution mode of the selected activity (optional).
        /// </summary>
        public int? AccountingKey { get; set; }
        /// <summary>
        /// ParentCorrelationId links to the record that started the chain, CorrelationId to this
        /// record, and TrackingNumber is a separate identifier. All three may be null.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; } // Guid
        public Guid? TrackingNumber { get; set; } // Guid
        #endregion Transit Information

        #region State and Status
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so it reads 0 until it is set.
        /// </summary>
        public int CurrentState { get; set; } // Complied with the machine instructions for each system component

        /// <summary>
        /// All the current status codes including lead, sales, loan, cashbox and other workflow states
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// These flags are nullable, so each one has three states; null means undecided, not false.
        /// </summary>
        public bool? IsAccount { get; set; } // true => payment, false => receipt
        public bool? IsGoods { get; set; } // true => Virtual Products, false => Services
        public bool? IsService { get; set; } // true => Jpurneys & SOS, false => Other
        public bool? IsProduct { get; set; } // true => Virtual Products, false => Unspecified
        /// <summary>
        /// Certification is a non-nullable enum, so an unset value is its zero member.
        /// </summary>
        public Certification Certification { get; set; } // 10 => Standard, 20 => JDF, 30 => UDDI3, 70, 80... => PDF Documents
        /// <summary>
        /// IsApproved and ApprovedOn are set separately; nothing here keeps them consistent.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")] // Kind is always Unspecified    
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion State and Status

        #region Synchronization and Auditing 

        #region Synchronization
        /// <summary>
        /// Identity-generated values are not sent on insert; they are read back from the database
        /// after the save, so values assigned in code before saving do not reach the store.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The new entity should be synced and resent to the message hub for broadcasting
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Time the entity is recorded for the consistency purpose
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// The new entity should be downloaded to local devices
        /// Either true => The automatic trigger of downloads
        /// IsDeltaServe => Optimized Protocol for downloads
        /// IsDelayedSend => Provider device capablities and software updates
        /// </summary>
        public bool IsDownload { get; set; } = false;
        /// <summary>
        /// Used only for entity management in case the receiver device has low bandwidth or network condition does not support the defualt message package size
        /// This flag optimized the message by the following manners when it is set 
        ///     1. The delta of the last edit is only sent
        ///     2. The invisible data is not set in field, for examle the ID to styles being used is sent instead of full attributes
        ///     3. Other manners could be for example the un-changed data are ignored and the invisible or deducable is not sent at all
        /// </summary>
        public bool IsDeltaServe { get; set; } = false;
        #endregion Synscronization

        #endregion Synchronization and Auditing

        #region Auditing
        /// <summary>
        /// The Id of the registered user who administrated this entity
        /// Can be null in the case of e.g. balancer or agent coordinated with back-office operations
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// The audit keys follow the same pattern as the template: user, employee and employer, all
        /// optional.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Auditing
    }

    /// <summary>
    /// Persisted detail-line entity. Each ForeignKey names a key declared in
    /// LeadTemplateDetailCommonBase, and the names must stay identical for the relationship to map.
    /// </summary>
    public class LeadTemplateDetailCommon : LeadTemplateDetailCommonBase, IMainSubCategoryBaseEntity
    {
        #region Relationships
        /// <summary>
        /// SubcategoryType includes the sub-condition or sub-type
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        /// <summary>
        /// The key is named MerchandisesId while this navigation is Merchandise; the attribute is
        /// what ties the two together.
        /// </summary>
        [ForeignKey("MerchandisesId")]
        public IMerchandise? Merchandise { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey("SubWizardConsentId")]
        public IConsent? SubWizardConsent { get; set; }

        /// <summary>
        /// The product or service barcode represented by the rank step for example Programming in the specific speciality "Marketing & Business Development"
        /// </summary>
        [ForeignKey("ChoiceLabelId")]
        public IChoice? ChoiceLabel { get; set; }

        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, so unlike the other links this relationship is
        /// required for every detail line.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }
        [ForeignKey("ChildCatalogueId")]
        public ICatalogue? ChildCatalogue { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }

        /// <summary>
        /// The attribute has to spell WorkingShhiftId exactly as the base property does.
        /// </summary>
        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift? WorkingShift { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The participant consent
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// the transaction consent for the client
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// The consent for the service objects
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// As on the template, the workflow and status links are optional and independent of each
        /// other.
        /// </summary>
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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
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

        #endregion
    }

    /// <summary>
    /// Transfer shape for a detail line: base scalar fields plus short summaries with the same
    /// names as the entity navigations. These summaries are null when the related data was not
    /// loaded.
    /// </summary>
    public class LeadTemplateDetailCommonDto : LeadTemplateDetailCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }
        public CatalogueCommonShortDto? Catalogue { get; set; }
        public ConsentCommonShortDto? SubWizardConsent { get; set; }
        public ChoiceCommonShortDto? ChoiceLabel { get; set; }
        public ScaleBaseCommonShortDto? ScaleBase { get; set; }
        public CatalogueCommonShortDto? ChildCatalogue { get; set; }
        public ServiceHourCommonShortDto? ServiceHour { get; set; }
        public WorkingShiftCommonShortDto? WorkingShift { get; set; }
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
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// The short and model shapes add nothing to the base, so they carry the full scalar field set
    /// with no related summaries.
    /// </summary>
    public class LeadTemplateDetailCommonShortDto : LeadTemplateDetailCommonBase { }

    public class LeadTemplateDetailCommonModel : LeadTemplateDetailCommonBase { }
}
