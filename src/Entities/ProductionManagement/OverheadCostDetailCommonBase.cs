/*
 * Describes one overhead cost detail record in several shapes that share one abstract base.
 * OverheadCostDetailCommonBase holds the scalar fields: key Ids, pricing, routing, correlation,
 * state, approval, sync and audit. OverheadCostDetailCommon adds interface-typed navigations, each
 * tied by a ForeignKey attribute to one of those Ids. OverheadCostDetailCommonDto carries the same
 * navigation names but types them as short client DTOs, while the ShortDto and Model classes add
 * only a parameterless constructor. Apart from the fixed ConsentKey, every member is a plain
 * auto-property, so totals such as PriceSubtotal hold whatever was assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Абстрактный базовый класс для OverheadCostDetail.
    /// </summary>
    public abstract class OverheadCostDetailCommonBase : MainSubCategoryBaseEntity, IOverheadCostDetail
    {
        /// <summary>
        /// The getter returns the constant and the setter discards its argument, so no assignment
        /// from mapping, binding or deserialization changes it. Every instance of the base and of
        /// the four derived classes reports 20113 unless a further subclass overrides it again.
        /// </summary>
        public override int ConsentKey { get => 20113; set { } } // for every branch ovverride ConsentKey=>20113

        /// <summary>
        /// The nullable Guid keys from here on pair with navigations of the same stem in
        /// OverheadCostDetailCommon; null means no link.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        
        public Guid? CurrencyId { get; set; }
        
        public Guid? GoodId { get; set; }
        
        public Guid? ChoiceLabelId { get; set; }
        
        public Guid? ParentProductId { get; set; }
        
        public Guid? ProductId { get; set; }

        public string? BarcodeValue { get; set; }
        
        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, unlike the keys around it, so it always holds a
        /// value; an unset instance carries Guid.Empty, and the ScaleBase relation built on it
        /// counts as required.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        
        /// <summary>
        /// ScaleUnit defaults to 0 when unset, while UnitValue below may be null to tell "not
        /// given" apart from zero.
        /// </summary>
        public int ScaleUnit { get; set; }
        
        public int? UnitValue { get; set; }
        
        public Guid? ChildCatalogueId { get; set; }
        
        /// <summary>
        /// A missing ratio stays null rather than 0; the inputs named for it further down are
        /// stored beside it, but nothing in these classes computes it.
        /// </summary>
        public decimal? QTYRatio { get; set; }
        public Guid? ServiceHourId { get; set; }
        
        /// <summary>
        /// The ForeignKey string on WorkingShift in OverheadCostDetailCommon matches the spelling
        /// WorkingShhiftId exactly, so renaming one requires renaming the other.
        /// </summary>
        public Guid? WorkingShhiftId { get; set; }

        // распознавание любых вариантов
        public bool? IsMaterialSellable { get; set; }
        
        public bool? IsLabourConsumable { get; set; }
        
        /// <summary>
        /// Money fields are non-nullable decimals that default to 0, except TaxAmount, which may be
        /// null; decimal keeps base-10 values such as 0.1 exact. Nothing here keeps PriceSubtotal,
        /// DiscountSubtotal, SurchargeAmount or TaxAmount consistent with Price, Quantity,
        /// Surcharge and Tax.
        /// </summary>
        public decimal Price { get; set; }
        
        public Guid? SellerDiscountId { get; set; }
        
        public decimal DiscountAmount { get; set; }
        
        public decimal DiscountSubtotal { get; set; }
        
        public decimal Surcharge { get; set; }

        public decimal SurchargeAmount { get; set; }
        
        public decimal Tax { get; set; }
        
        public decimal? TaxAmount { get; set; }
        
        /// <summary>
        /// Quantity is a decimal, so fractional amounts such as 2.5 fit; it defaults to 0.
        /// </summary>
        public decimal Quantity { get; set; }
        
        public decimal PriceSubtotal { get; set; }
        
        public Guid? LinkInId { get; set; }
        
        /// <summary>
        /// As nullable flags, IsPredecessor and IsSuccessor each have three states, and code
        /// reading them must treat null separately from false.
        /// </summary>
        public bool? IsPredecessor { get; set; }
        
        public bool? IsSuccessor { get; set; }
        
        public Guid? LinkOutId { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// This non-nullable enum takes its zero value when not assigned.
        /// </summary>
        public InfographicType Infographic { get; set; }
       
        public bool? IsAdministration { get; set; }
        
        public bool? IsSaleAndDistribution { get; set; }
        
        public bool? IsMaterialLabour { get; set; }
        
        public bool? IsTransportHire { get; set; }
        
        public bool? IsTravelService { get; set; }
        
        public bool? IsFreightService { get; set; }
        
        public Guid? PrivacyPolicyId { get; set; }
        
        public Guid? ProposerConsentId { get; set; }
        
        public Guid? ProposerId { get; set; }
        
        public Guid? TransactionConsentId { get; set; }
        
        public Guid? TransactionId { get; set; }
        
        public Guid? ObjectConsentId { get; set; }
        
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// DataType with a custom string records the name timestamptz as metadata. StartDateTime is
        /// non-nullable, so an unset instance carries DateTime.MinValue, while EndDateTime may be
        /// null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }

        //numberOfSlots - Колличество слотов дороожного движения, для вычисления QTYRatio
        public int? NumberOfSlots { get; set; }

        //numberOfShifts - Колличество смен, для вычисления QTYRatio
        public int? NumberOfShifts { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        // IFlexDataRoute
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        // ITransitRoute
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Headers is free text; no type here enforces its format.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }

        // IMassTransitRoute
        public string? MessageType { get; set; }
        /// <summary>
        /// Priority, IsPersisted and ExpirationTime are nullable, so null stays distinct from 0,
        /// false or a concrete time for code that reads them.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        //ICorrelation
        public int? AccountingKey { get; set; }
        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId each back a ForeignKey navigation in
        /// OverheadCostDetailCommon. ParentCorrelationId, CorrelationId and TrackingNumber have no
        /// navigation in these classes.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        //IStateFul
        public int CurrentState { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int that defaults to 0. The two status keys are nullable
        /// and resolve through CurrentStatus and CurrentCommStatus in OverheadCostDetailCommon.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //ProductLineType или ItemLineCodeLevel 3 для Продукт -> Товар -> Услугу, promoLine_code
        // для распознавания соответствующих тематикам, в данном разделе товаров и услуг:
        // в одном обьекте может быть несколько выбрано типов продуктов и услуг.
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        // IApprobationBase
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }
        /// <summary>
        /// ApprovedOn and the two approver keys are independent of IsApproved; nothing here stops a
        /// record from holding a date without the flag, or the flag without a date.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version and SyncId are both marked as identity values, so the database supplies them
        /// when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-nullable DateTime without the timestamptz marker, and it defaults to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // IUserBase
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        //IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Глубокий DTO для полных данных OverheadCostDetail.
    /// </summary>
    public class OverheadCostDetailCommon : OverheadCostDetailCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Each ForeignKey string names the scalar Id property that holds this navigation's key.
        /// Because these are plain strings rather than nameof, the compiler does not check them,
        /// and renaming an Id in the base means editing the matching string here.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is not declared in OverheadCostDetailCommonBase; the attribute resolves
        /// the name against this type and its ancestors.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        [ForeignKey("GoodId")]
        public IGood? Good { get; set; }

        [ForeignKey("ChoiceLabelId")]
        public IChoice? ChoiceLabel { get; set; }

        [ForeignKey("ParentProductId")]
        public IProduct? ParentProduct { get; set; }

        [ForeignKey("ProductId")]
        public IProduct? Product { get; set; }

        /// <summary>
        /// ScaleBase is the one navigation whose key in the base is non-nullable, so it is the
        /// required relation. The other keys declared in the base are nullable and optional.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }

        [ForeignKey("ChildCatalogueId")]
        public ICatalogue? ChildCatalogue { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }

        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift? WorkingShift { get; set; }

        [ForeignKey("SellerDiscountId")]
        public ISellerDiscount? SellerDiscount { get; set; }

        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share the IConsent type, but each is bound to its own key,
        /// so one record can link to up to three different consents.
        /// </summary>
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
        /// Employee and employer navigations come in pairs for approval, creation and modification,
        /// and each one is bound to its own independent key.
        /// </summary>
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
    }

    /// <summary>
    /// Клиентский DTO для полных данных.
    /// </summary>
    public class OverheadCostDetailCommonDto : OverheadCostDetailCommonBase
    {
        /// <summary>
        /// Properties here repeat the navigation names of OverheadCostDetailCommon but use short
        /// DTO types and carry no ForeignKey attributes. Nothing ties them to the inherited Id
        /// properties, so a DTO can hold an Id and a short object that disagree.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public CurrencyCommonShortDto? Currency { get; set; }

        public GoodCommonShortDto? Good { get; set; }

        public ChoiceCommonShortDto? ChoiceLabel { get; set; }

        public ProductCommonShortDto? ParentProduct { get; set; }

        public ProductCommonShortDto? Product { get; set; }

        public ScaleBaseCommonShortDto? ScaleBase { get; set; }

        public CatalogueCommonShortDto? ChildCatalogue { get; set; }

        public ServiceHourCommonShortDto? ServiceHour { get; set; }

        public WorkingShiftCommonShortDto? WorkingShift { get; set; }

        public SellerDiscountCommonShortDto? SellerDiscount { get; set; }

        public LinkingKeyCommonShortDto? LinkIn { get; set; }

        public LinkingKeyCommonShortDto? LinkOut { get; set; }

        /// <summary>
        /// Entities.UserManagement resolves against the enclosing namespace to
        /// Zennovik.Core.Domain.Entities.UserManagement, which no using directive imports. The
        /// EmployeeManagement types below are reached the same way.
        /// </summary>
        public Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }
       
        public StatusCommonShortDto? CurrentStatus { get; set; }        

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

        public Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

        public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    
        public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    
        public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }      
    }

    /// <summary>
    /// Simplified DTO for minimal  overhead cost detail data
    /// </summary>
    public class OverheadCostDetailCommonShortDto : OverheadCostDetailCommonBase
    {
        // Parameterless constructor for model binding
        public OverheadCostDetailCommonShortDto() { }
    }

    /// <summary>
    /// Simplified DTO for minimal overhead cost detail data
    /// </summary>
    public class OverheadCostDetailCommonModel : OverheadCostDetailCommonBase
    {
        // Parameterless constructor for model binding
        public OverheadCostDetailCommonModel() { }
    }
    
}
