/*
 * Defines the stored shape of a price set by room, along with three transfer shapes built on it.
 * It follows the same layout as the quantity price shape. An abstract base holds the scalar
 * columns, and the entity class resolves keys to interface-typed navigations through ForeignKey.
 * The full DTO reuses the navigation names with short DTO types, while the short DTO and the model
 * add no members. It differs in one extra spatial column for a volumetric shape, in its own fixed
 * consent key, and in declaring the scale base navigation non-nullable in both the entity and the
 * full DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Shared column set for every room price shape. The entity and all three DTOs inherit it, so a
    /// column added here reaches all four.
    /// </summary>
    public abstract class PriceByRoomCommonBase
    : MainSubCategoryBaseEntity, 
    IPriceByRoom, 
    Zennovik.Core.Domain.Interfaces.IScaleUnit,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
    Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
    Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, 
    ITransitRoute,
    Zennovik.Core.Domain.Interfaces.ICorrelation,
    Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute,
    Zennovik.Core.Domain.Models.ITransactionStatus,
    Zennovik.Core.Domain.Interfaces.IStateFul,
    IPrimaryDecisionBox,
    IApprobationBase,
    IDataSynchronization,
    Zennovik.Core.Domain.Interfaces.IVersion,
    IEmployeeBase
    {
        /// <summary>
        /// ConsentKey always reads 11212, and any value assigned is dropped by the empty setter. It
        /// is distinct from the quantity price's 11214, so the two price kinds report different
        /// keys.
        /// </summary>
        public override int ConsentKey
        {   
            get 
            {   return 11212; 
            }
            set
            {} 
        }
        /// <summary>
        /// SubcategoryTypeId sits beside the inherited SubCategoryId, letting a room price refer to
        /// two subcategories through separate keys.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// VolumetricShape is the only scalar column this type has beyond the quantity price. It is
        /// a nullable NetTopologySuite GeometryCollection, so one value can group several
        /// geometries describing the room.
        /// </summary>
        public GeometryCollection? VolumetricShape { get; set; }    
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, and here the ScaleBase navigation and its DTO are
        /// non-nullable too.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        public Guid? PriceId { get; set; }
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
        /// ExtendedData is stored in a jsonb column, so its text must parse as JSON for the
        /// database to accept it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These fields describe a message route (exchange, routing key, headers, message type,
        /// priority, reply queue, persistence, expiry) stored as part of the row.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// timestamptz here is DataType metadata; Column(TypeName) is what sets ExtendedData's
        /// column type.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState holds a numeric state alongside the two status keys, so both must be kept
        /// in step by whatever code updates them.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are filled by the database when a row is inserted, so they stay 0 on
        /// a new instance until it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Persisted form, and the only shape here that also implements IMainSubCategoryBaseEntity.
    /// Each navigation names the key property it is bound to.
    /// </summary>
    public class PriceByRoomCommon
    : PriceByRoomCommonBase,
    IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Both subcategory navigations are typed ISubCategory and differ only in their key names,
        /// so those names decide which subcategory each one loads.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey("MerchandiseId")]
        public IMerchandise? Merchandise { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        /// <summary>
        /// Declared without ? to match the non-nullable ScaleBaseId.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }

        [ForeignKey("PriceId")]
        public IPrice? Price { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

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

        /// <summary>
        /// Approver, creator and modifier each have an employee and an employer navigation, and
        /// each pair maps to its own key in the base.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer shape with the entity's navigation names but short DTO types, so related records
    /// travel as compact summaries that can be matched to the entity by name.
    /// </summary>
    public class PriceByRoomCommonDto
    : PriceByRoomCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public CatalogueCommonShortDto? Catalogue { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }

        /// <summary>
        /// Also non-nullable, mirroring the entity's ScaleBase navigation.
        /// </summary>
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
        public PriceCommonShortDto? Price { get; set; }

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
        
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members, so it carries only the inherited columns and no related objects.
    /// </summary>
    public class PriceByRoomCommonShortDto
    : PriceByRoomCommonBase
    {
    }

    /// <summary>
    /// Declares no members either, giving it the same members as the short DTO.
    /// </summary>
    public class PriceByRoomCommonModel
    : PriceByRoomCommonBase
    {
    }
}
