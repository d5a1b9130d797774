/*
 * Defines the stored shape of a return order and its entity form. ReturnOrderCommonBase holds the
 * scalar columns: seller, customer, currency and payment keys, stored money totals, PostgreSQL
 * point and segment values, jsonb and timestamp fields, messaging metadata, state and audit keys.
 * ReturnOrderCommon adds interface-typed navigation properties, each bound to its key by a
 * ForeignKey attribute that names the scalar property. The classes hold data only; apart from
 * initial defaults and the fixed ConsentKey, values are kept exactly as assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SaleManagement;

#region ReturnOrder 

/// <summary>
/// Abstract with a protected constructor, so only subclasses such as ReturnOrderCommon are created;
/// unlike OrderDetailCommonBase, it has no per-item quantity or price fields, only totals.
/// </summary>
public abstract class ReturnOrderCommonBase : MainSubCategoryBaseEntity, IReturnOrder
{
    /// <summary>
    /// Fixed at 10509, which differs from the order detail's 10506; the empty setter drops any
    /// assignment.
    /// </summary>
    public override int ConsentKey { get => 10509; set { } }

    public Guid? SubcategoryTypeId { get; set; }    
    /// <summary>
    /// ReturnOrderNo is marked as a database-generated identity, so the number is supplied on
    /// insert and an unsaved instance holds 0; read it after saving instead of choosing it in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ReturnOrderNo { get; set; } 
    public Guid? CurrencyId { get; set; }
    public Guid? PaymentMethodId { get; set; }
    public Guid? SellerId { get; set; }  
    public Guid? CustomerId { get; set; }
    /// <summary>
    /// The totals are stored figures; nothing in these classes sums line values or checks that
    /// GrandTotal or RefundAmountTotal agree with the other totals.
    /// </summary>
    public decimal DiscountTotal { get; set; }
    public decimal SurchargeTotal { get; set; }
    public decimal PriceTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal GrandTotal { get; set; }
    public decimal RefundAmountTotal { get; set; }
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
    /// StartDateTime defaults to the UTC time at which the object is constructed, not when it is
    /// saved.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; } = DateTime.UtcNow;
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    /// <summary>
    /// Delay is nullable yet starts at TimeSpan.Zero, so a fresh instance reports no delay rather
    /// than null.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? Delay
    {
        get; set;
    } = TimeSpan.Zero;
    /// <summary>
    /// Route and ExtendedData are raw JSON text for PostgreSQL jsonb columns, so they have to parse
    /// as JSON when saved; nothing here checks them.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a line segment value made of two end points, not a single number.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }   
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// The messaging fields are plain values that this class neither validates nor acts on.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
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
    /// The state is stored as an int, and its default is the numeric value of StateCode.Started.
    /// </summary>
    public int CurrentState { get; set; } = (int)StateCode.Started;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }    
    /// <summary>
    /// Unlike the order detail, this base has no IsAccount, IsGoods, IsService or IsProduct flags.
    /// </summary>
    public Certification Certification { get; set; }
    /// <summary>
    /// IsRequisite defaults to false while IsApproved starts as null, so only IsApproved can tell
    /// an unset value from an explicit false.
    /// </summary>
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are database-generated identities as well, so both read 0 until the row
    /// is saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// The sync flags start false, and Timestamp takes the UTC construction time.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;
    
    //IUserBase
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    //IEmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
    protected ReturnOrderCommonBase(){}
}

/// <summary>
/// Entity form only; every ForeignKey string, including SubCategoryId, has to match a property name
/// exactly, so renaming a key property means updating its attribute too.
/// </summary>
public class ReturnOrderCommon : ReturnOrderCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType : ISubCategory
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
       
    /// <summary>
    /// SubCategory : ISubCategory
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    
    /// <summary>
    /// Currency : ICurrency
    /// </summary>
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    /// <summary>
    /// PaymentMethod : IPaymentMethod
    /// </summary>
    [ForeignKey("PaymentMethodId")]
    public IPaymentMethod? PaymentMethod { get; set; }

     /// <summary>
    /// Seller : ISeller
    /// </summary>
    [ForeignKey("SellerId")]
    public ISeller? Seller { get; set; }

    /// <summary>
    /// Customer : ICustomer
    /// </summary>
    [ForeignKey("CustomerId")]
    public ICustomer? Customer { get; set; }    

    /// <summary>
    /// PrivacyPolicy : IPrivacyPolicy
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent : IConsent
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    /// TransactionConsent : IConsent
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    /// ObjectConsent : IConsent
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    #region Status and StateMachine 
    #region StateMachine navigation properties:   
    /// <summary>
    /// Action : IAction
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    /// Event : IEvent
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Activity : IActivity
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Contract : IContract
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    #endregion StateMachine navigation properties   

    #region DOMAIN NAVIGATION PROPERTIES:

    /// <summary>
    /// CurrentStatus : IStatus
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// CurrentCommStatus : ICommStatus
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// ApprovedByEmployee : Employee
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// ApprovedByEmployer : Employer
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; } 
    #endregion DOMAIN NAVIGATION PROPERTIES
    #endregion Status and StateMachine 

    //IUserBase
    /// <summary>
    /// CreatedByUser: IUser
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// ModifiedByUser: IUser
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    //IEmployeeBase
    /// <summary>
    /// CreatedByEmployee: IEmployee
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// CreatedByEmployer: IEmployer
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// ModifiedByEmployee: IEmployee
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// ModifiedByEmployer: IEmployer
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
#endregion ReturnOrder 
