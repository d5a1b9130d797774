using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;

/// <summary>
/// Assembly       : Zennovik.Core.Domain
/// Location       : [Zennovik.Core.Domain/Domain/Entities/SaleManagement/ReturnOrderDetailCommon.cs]
/// </summary>

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    ///<summary>
    ///ReturnOrderDetailCommonBase base entity.
    ///</summary>
    public abstract class ReturnOrderDetailCommonBase : MainSubCategoryBaseEntity, IReturnOrderDetail
    {
        ///<value>property <c>ConsentKey</c> to signify ConsentKey</value>
        public override int ConsentKey { get => 10510; set { }  }
        ///<value>property <c>SubcategoryTypeId</c> to signify SubcategoryTypeId</value>
        public Guid? SubcategoryTypeId { get; set; }
        ///<value>property <c>CurrencyId</c> to signify CurrencyId</value>
        public Guid? CurrencyId { get; set; }
        ///<value>property <c>InvoiceDetailId</c> to signify InvoiceDetailId</value>
        public Guid? InvoiceDetailId { get; set; }
        ///<value>property <c>BarcodeValue</c> to signify BarcodeValue</value>
        public string BarcodeValue { get; set; }
        ///<value>property <c>ScaleBaseId</c> to signify ScaleBaseId</value>
        public Guid ScaleBaseId { get; set; }
        ///<value>property <c>ScaleUnit</c> to signify ScaleUnit</value>
        public int ScaleUnit { get; set; }
        ///<value>property <c>UnitValue</c> to signify UnitValue</value>
        public int? UnitValue { get; set; }
        ///<value>property <c>ParentMerchandiseId</c> to signify ParentMerchandiseId</value>
        public Guid? ParentMerchandiseId { get; set; }
        ///<value>property <c>MerchandiseId</c> to signify MerchandiseId</value>
        public Guid? MerchandiseId { get; set; }
        ///<value>property <c>QTYRatio</c> to signify QTYRatio</value>
        public decimal? QTYRatio { get; set; }
        ///<value>property <c>Price</c> to signify Price</value>
        public decimal Price { get; set; }
        ///<value>property <c>DiscountAmount</c> to signify DiscountAmount</value>
        public decimal DiscountAmount { get; set; }
        ///<value>property <c>DiscountSubtotal</c> to signify DiscountSubtotal</value>
        public decimal DiscountSubtotal { get; set; }
        ///<value>property <c>SurchargeAmount</c> to signify SurchargeAmount</value>
        public decimal SurchargeAmount { get; set; }
        ///<value>property <c>SurchargeAmountSubtotal</c> to signify SurchargeAmountSubtotal</value>
        public decimal SurchargeAmountSubtotal { get; set; }
        ///<value>property <c>TaxPercentage</c> to signify TaxPercentage</value>
        public decimal? TaxPercentage { get; set; }
        ///<value>property <c>TaxAmount</c> to signify TaxAmount</value>
        public decimal? TaxAmount { get; set; }
        ///<value>property <c>OrderQuantity</c> to signify OrderQuantity</value>
        public int OrderQuantity { get; set; }
        ///<value>property <c>ReturnedQuantity</c> to signify ReturnedQuantity</value>
        public int ReturnedQuantity { get; set; }
        ///<value>property <c>PriceSubtotal</c> to signify PriceSubtotal</value>
        public decimal PriceSubtotal { get; set; }
        ///<value>property <c>RefundAmount</c> to signify RefundAmount</value>
        public decimal RefundAmount { get; set; }
        ///<value>property <c>ImagePath</c> to signify ImagePath</value>
        public string ImagePath { get; set; }
        ///<value>property <c>Icon</c> to signify Icon</value>
        public string Icon { get; set; }
        ///<value>property <c>Infographic</c> to signify Infographic</value>
        public InfographicType Infographic { get; set; }
        ///<value>property <c>PrivacyPolicyId</c> to signify PrivacyPolicyId</value>
        public Guid? PrivacyPolicyId { get; set; }
        ///<value>property <c>ProposerConsentId</c> to signify ProposerConsentId</value>
        public Guid? ProposerConsentId { get; set; }
        ///<value>property <c>ProposerId</c> to signify ProposerId</value>
        public Guid? ProposerId { get; set; }
        ///<value>property <c>TransactionConsentId</c> to signify TransactionConsentId</value>
        public Guid? TransactionConsentId { get; set; }
        ///<value>property <c>TransactionId</c> to signify TransactionId</value>
        public Guid? TransactionId { get; set; }
        ///<value>property <c>ObjectConsentId</c> to signify ObjectConsentId</value>
        public Guid? ObjectConsentId { get; set; }
        ///<value>property <c>ObjectId</c> to signify ObjectId</value>
        public Guid? ObjectId { get; set; }
        ///<value>property <c>ExtendedData</c> to signify ExtendedData</value>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        ///<value>property <c>ExchangeName</c> to signify ExchangeName</value>
        public string ExchangeName { get; set; }
        ///<value>property <c>RoutingKey</c> to signify RoutingKey</value>
        public string RoutingKey { get; set; }
        ///<value>property <c>Headers</c> to signify Headers</value>
        public string Headers { get; set; }
        ///<value>property <c>MessageType</c> to signify MessageType</value>
        public string MessageType { get; set; }
        ///<value>property <c>Priority</c> to signify Priority</value>
        public int? Priority { get; set; }
        ///<value>property <c>ReplyToQueue</c> to signify ReplyToQueue</value>
        public string ReplyToQueue { get; set; }
        ///<value>property <c>IsPersisted</c> to signify IsPersisted</value>
        public bool? IsPersisted { get; set; }
        ///<value>property <c>ExpirationTime</c> to signify ExpirationTime</value>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        ///<value>property <c>AccountingKey</c> to signify AccountingKey</value>
        public int? AccountingKey { get; set; }
        ///<value>property <c>ParentCorrelationId</c> to signify ParentCorrelationId</value>
        public Guid? ParentCorrelationId { get; set; }
        ///<value>property <c>CorrelationId</c> to signify CorrelationId</value>
        public Guid? CorrelationId { get; set; }
        ///<value>property <c>TrackingNumber</c> to signify TrackingNumber</value>
        public Guid? TrackingNumber { get; set; }
        ///<value>property <c>ActionId</c> to signify ActionId</value>
        public Guid? ActionId { get; set; }
        ///<value>property <c>EventId</c> to signify EventId</value>
        public Guid? EventId { get; set; }
        ///<value>property <c>ActivityId</c> to signify ActivityId</value>
        public Guid? ActivityId { get; set; }
        ///<value>property <c>ContractId</c> to signify ContractId</value>
        public Guid? ContractId { get; set; }
        ///<value>property <c>CurrentState</c> to signify CurrentState</value>
        public int CurrentState { get; set; }
        ///<value>property <c>CurrentStatusId</c> to signify CurrentStatusId</value>
        public Guid? CurrentStatusId { get; set; }
        ///<value>property <c>CurrentCommStatusId</c> to signify CurrentCommStatusId</value>
        public Guid? CurrentCommStatusId { get; set; }
        ///<value>property <c>IsAccount</c> to signify IsAccount</value>
        public bool? IsAccount { get; set; }
        ///<value>property <c>IsGoods</c> to signify IsGoods</value>
        public bool? IsGoods { get; set; }
        ///<value>property <c>IsService</c> to signify IsService</value>
        public bool? IsService { get; set; }
        ///<value>property <c>IsProduct</c> to signify IsProduct</value>
        public bool? IsProduct { get; set; }
        ///<value>property <c>Certification</c> to signify Certification</value>
        public Certification Certification { get; set; }
        ///<value>property <c>IsRequisite</c> to signify IsRequisite</value>
        public bool? IsRequisite { get; set; }
        ///<value>property <c>IsApproved</c> to signify IsApproved</value>
        public bool? IsApproved { get; set; }
        ///<value>property <c>ApprovedOn</c> to signify ApprovedOn</value>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        ///<value>property <c>ApprovedByEmployeeId</c> to signify ApprovedByEmployeeId</value>
        public Guid? ApprovedByEmployeeId { get; set; }
        ///<value>property <c>ApprovedByEmployerId</c> to signify ApprovedByEmployerId</value>
        public Guid? ApprovedByEmployerId { get; set; }
        ///<value>property <c>Version</c> to signify Version</value>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        ///<value>property <c>SyncId</c> to signify SyncId</value>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        ///<value>property <c>IsBroadcast</c> to signify IsBroadcast</value>
        public bool IsBroadcast { get; set; }
        ///<value>property <c>Timestamp</c> to signify Timestamp</value>
        public DateTime Timestamp { get; set; }
        ///<value>property <c>IsDownload</c> to signify IsDownload</value>
        public bool IsDownload { get; set; }
        ///<value>property <c>IsDeltaServe</c> to signify IsDeltaServe</value>
        public bool IsDeltaServe { get; set; }
        ///<value>property <c>CreatedByUserId</c> to signify CreatedByUserId</value>
        public Guid? CreatedByUserId { get; set; }
        ///<value>property <c>ModifiedByUserId</c> to signify ModifiedByUserId</value>
        public Guid? ModifiedByUserId { get; set; }
        ///<value>property <c>CreatedByEmployeeId</c> to signify CreatedByEmployeeId</value>
        public Guid? CreatedByEmployeeId { get; set; }
        ///<value>property <c>CreatedByEmployerId</c> to signify CreatedByEmployerId</value>
        public Guid? CreatedByEmployerId { get; set; }
        ///<value>property <c>ModifiedByEmployeeId</c> to signify ModifiedByEmployeeId</value>
        public Guid? ModifiedByEmployeeId { get; set; }
        ///<value>property <c>ModifiedByEmployerId</c> to signify ModifiedByEmployerId</value>
        public Guid? ModifiedByEmployerId { get; set; }
        
    }
    
    ///<summary>
    /// ReturnOrderDetailCommonDto class, inherits the ReturnOrderDetailCommonBase class.
    ///</summary>
    public class ReturnOrderDetailCommonDto : ReturnOrderDetailCommonBase
    {
        ///<value>property <c>SubcategoryType</c> to signify SubcategoryType</value>
        public SubCategoryCommonShortDto SubcategoryType { get; set; } = null;
        ///<value>property <c>SubCategory</c> to signify SubCategory</value>
        public SubCategoryCommonShortDto SubCategory { get; set; } = null;
        ///<value>property <c>Currency</c> to signify Currency</value>
        public CurrencyCommonShortDto Currency { get; set; } = null;
        ///<value>property <c>InvoiceDetail</c> to signify InvoiceDetail</value>
        public InvoiceDetailCommonShortDto InvoiceDetail { get; set; } = null;
        ///<value>property <c>ScaleBase</c> to signify ScaleBase</value>
        public ScaleBaseCommonShortDto ScaleBase { get; set; } = null;
        ///<value>property <c>ParentMerchandise</c> to signify ParentMerchandise</value>
        public MerchandiseCommonShortDto ParentMerchandise { get; set; } = null;
        ///<value>property <c>Merchandise</c> to signify Merchandise</value>
        public MerchandiseCommonShortDto Merchandise { get; set; } = null;
        ///<value>property <c>PrivacyPolicy</c> to signify PrivacyPolicy</value>
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null;
        ///<value>property <c>ProposerConsent</c> to signify ProposerConsent</value>
        public ConsentCommonShortDto ProposerConsent { get; set; } = null;
        ///<value>property <c>TransactionConsent</c> to signify TransactionConsent</value>
        public ConsentCommonShortDto TransactionConsent { get; set; } = null;
        ///<value>property <c>ObjectConsent</c> to signify ObjectConsent</value>
        public ConsentCommonShortDto ObjectConsent { get; set; } = null;
        ///<value>property <c>Action</c> to signify Action</value>
        public ActionCommonShortDto Action { get; set; } = null;
        ///<value>property <c>Event</c> to signify Event</value>
        public EventCommonShortDto Event { get; set; } = null;
        ///<value>property <c>Activity</c> to signify Activity</value>
        public ActivityCommonShortDto Activity { get; set; } = null;
        ///<value>property <c>Contract</c> to signify Contract</value>
        public ContractCommonShortDto Contract { get; set; } = null;
        ///<value>property <c>CurrentStatus</c> to signify CurrentStatus</value>
        public StatusCommonShortDto CurrentStatus { get; set; } = null;
        ///<value>property <c>CurrentCommStatus</c> to signify CurrentCommStatus</value>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; } = null;
        ///<value>property <c>ApprovedByEmployee</c> to signify ApprovedByEmployee</value>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null;
        ///<value>property <c>ApprovedByEmployer</c> to signify ApprovedByEmployer</value>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; } = null;
        ///<value>property <c>CreatedByUser</c> to signify CreatedByUser</value>
        public UserCommonShortDto CreatedByUser { get; set; } = null;
        ///<value>property <c>ModifiedByUser</c> to signify ModifiedByUser</value>
        public UserCommonShortDto ModifiedByUser { get; set; } = null;
        ///<value>property <c>CreatedByEmployee</c> to signify CreatedByEmployee</value>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; } = null;
        ///<value>property <c>CreatedByEmployer</c> to signify CreatedByEmployer</value>
        public EmployerCommonShortDto CreatedByEmployer { get; set; } = null;
        ///<value>property <c>ModifiedByEmployee</c> to signify ModifiedByEmployee</value>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null;
        ///<value>property <c>ModifiedByEmployer</c> to signify ModifiedByEmployer</value>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; } = null;
    }

    ///<summary>
    /// ReturnOrderDetailCommonShortDto class, inherits the ReturnOrderDetailCommonBase class.
    ///</summary>
    public class ReturnOrderDetailCommonShortDto : ReturnOrderDetailCommonBase
    {
    }

    ///<summary>
    /// ReturnOrderDetailCommonModel class, inherits the ReturnOrderDetailCommonBase class.
    ///</summary>
    public class ReturnOrderDetailCommonModel : ReturnOrderDetailCommonBase
    {
    }

    ///<summary>
    /// ReturnOrderDetailCommon class, inherits ReturnOrderDetailCommonBase and Implements the IMainSubCategoryBaseEntity interface.
    ///</summary>
    public class ReturnOrderDetailCommon : ReturnOrderDetailCommonBase, IMainSubCategoryBaseEntity
    {
        ///<value>property <c>SubcategoryType</c> to signify SubcategoryType</value>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; } = null;
        ///<value>property <c>SubCategory</c> to signify SubCategory</value>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; } = null;
        ///<value>property <c>Currency</c> to signify Currency</value>
        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; } = null;
        ///<value>property <c>InvoiceDetail</c> to signify InvoiceDetail</value>
        [ForeignKey("InvoiceDetailId")]
        public IInvoiceDetail InvoiceDetail { get; set; } = null;
        ///<value>property <c>ScaleBase</c> to signify ScaleBase</value>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; } = null;
        ///<value>property <c>ParentMerchandise</c> to signify ParentMerchandise</value>
        [ForeignKey("ParentMerchandiseId")]
        public IMerchandise ParentMerchandise { get; set; } = null;
        ///<value>property <c>Merchandise</c> to signify Merchandise</value>
        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise { get; set; } = null;
        ///<value>property <c>PrivacyPolicy</c> to signify PrivacyPolicy</value>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } = null;
        ///<value>property <c>ProposerConsent</c> to signify ProposerConsent</value>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = null;
        ///<value>property <c>TransactionConsent</c> to signify TransactionConsent</value>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = null;
        ///<value>property <c>ObjectConsent</c> to signify ObjectConsent</value>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } = null;
        ///<value>property <c>Action</c> to signify Action</value>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } = null;
        ///<value>property <c>Event</c> to signify Event</value>
        [ForeignKey("EventId")]
        public IEvent Event { get; set; } = null;
        ///<value>property <c>Activity</c> to signify Activity</value>
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } = null;
        ///<value>property <c>Contract</c> to signify Contract</value>
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } = null;
        ///<value>property <c>CurrentStatus</c> to signify CurrentStatus</value>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } = null;
        ///<value>property <c>CurrentCommStatus</c> to signify CurrentCommStatus</value>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } = null;
        ///<value>property <c>ApprovedByEmployee</c> to signify ApprovedByEmployee</value>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } = null;
        ///<value>property <c>ApprovedByEmployer</c> to signify ApprovedByEmployer</value>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } = null;
        ///<value>property <c>CreatedByUser</c> to signify CreatedByUser</value>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; } = null;
        ///<value>property <c>ModifiedByUser</c> to signify ModifiedByUser</value>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; } = null;
        ///<value>property <c>CreatedByEmployee</c> to signify CreatedByEmployee</value>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; } = null;
        ///<value>property <c>CreatedByEmployer</c> to signify CreatedByEmployer</value>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; } = null;
        ///<value>property <c>ModifiedByEmployee</c> to signify ModifiedByEmployee</value>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; } = null;
        ///<value>property <c>ModifiedByEmployer</c> to signify ModifiedByEmployer</value>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; } = null;
    }
}
