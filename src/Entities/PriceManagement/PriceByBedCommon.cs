/*
 * Defines one price-by-bed record in four shapes that share an abstract base of scalar columns.
 * The base holds the foreign-key ids, the flags, the messaging and correlation fields, and the
 * approval and audit fields. PriceByBedCommon adds navigation properties, each bound through a
 * ForeignKey attribute to one of those id properties. PriceByBedCommonDto instead exposes each
 * related record as a short DTO under the same property name. PriceByBedCommonShortDto and
 * PriceByBedCommonModel add nothing, so they carry only the base scalars.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Abstract, so it is never instantiated directly; every subclass inherits these columns, and
    /// any column added here also appears in the entity and in all three DTO shapes.
    /// </summary>
    public abstract class PriceByBedCommonBase : MainSubCategoryBaseEntity, IPriceByBed
    {
        /// <summary>
        /// The getter always returns the same constant and the empty setter discards assignments,
        /// so mappers or deserializers that write ConsentKey leave it unchanged; the length variant
        /// of this class returns a different constant.
        /// </summary>
        public override int ConsentKey { get => 11218; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// The only spatial column in this type, built on the NetTopologySuite geometry model;
        /// unlike the string columns it carries no nullable annotation.
        /// </summary>
        public GeometryCollection VolumetricShape { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// Unlike the other ids, this Guid is not nullable. Under EF Core convention that makes the
        /// ScaleBase relation required, and an unset value is Guid.Empty rather than null.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is 0, whereas UnitValue can hold null.
        /// </summary>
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
        /// Stored as PostgreSQL jsonb while typed as string, so this class neither parses nor
        /// checks the JSON; callers serialize it themselves, and the database rejects text that is
        /// not valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These message-routing fields are plain columns; nothing in this class reads them or
        /// sends anything.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Names the PostgreSQL timestamp-with-time-zone type for this nullable date, the same
        /// annotation used on ApprovedOn.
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
        /// A non-nullable integer state kept alongside the nullable CurrentStatusId and
        /// CurrentCommStatusId references; an unset value is 0.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Marked identity, so EF Core leaves Version and SyncId out of inserts and reads the
        /// generated values back afterwards; values assigned in code before insert are not stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and without the timestamptz annotation, so an unset Timestamp is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Persisted entity form: each navigation below names the scalar id it joins on, so renaming an
    /// id property in the base must be matched in the attribute string.
    /// </summary>
    public class PriceByBedCommon : PriceByBedCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }
        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }
        [ForeignKey("PriceId")]
        public IPrice Price { get; set; }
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

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer form that carries related records as short DTOs under the same names the entity
    /// uses for its navigations, so property-name mapping can line them up.
    /// </summary>
    public class PriceByBedCommonDto : PriceByBedCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CatalogueCommonShortDto Catalogue { get; set; }
        public MerchandiseCommonShortDto Merchandise { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
        public PriceCommonShortDto Price { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base, so it carries the scalar columns and ids with no related records
    /// attached.
    /// </summary>
    public class PriceByBedCommonShortDto : PriceByBedCommonBase
    {
    }


    /// <summary>
    /// Likewise empty; the base scalars are its whole content.
    /// </summary>
    public class PriceByBedCommonModel : PriceByBedCommonBase
    {
    }
}
