/*
 * Defines a purchase-receive record in four shapes that share one set of scalar columns.
 * PurchaseReceiveCommonBase holds the ids, quantities, consent and messaging fields, approval,
 * device-sync and audit columns. PurchaseReceiveCommon adds a navigation property for each
 * relation, tied to its id by a ForeignKey attribute. PurchaseReceiveCommonDto replaces those
 * navigations with short DTOs of the same names. The ShortDto and Model classes add nothing and
 * carry only the base columns. A column added to the base reaches all four shapes at once. A new
 * relation needs an id in the base plus matching members in both the entity and the DTO.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StorageManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;


namespace Zennovik.Core.Domain.Entities.PurchaseManagement
{
    /// <summary>
    /// Abstract, so it is never created directly. It declares no navigation properties, which lets
    /// the DTO and model classes reuse every column without holding related entities.
    /// </summary>
    public abstract class PurchaseReceiveCommonBase :  MainSubCategoryBaseEntity, IPurchaseReceive
    {

        /// <summary>
        /// The getter always returns 10603 and the setter discards its value, so whatever a mapper
        /// or deserializer assigns, the value read back stays 10603.
        /// </summary>
        public override int ConsentKey {get => 10603;set {}}
        public Guid? SubcategoryTypeId {get;set;}
        public Guid? MerchandiseId {get;set;}
        public Guid? TransitLocationId {get;set;}
        public Guid? StorageComponentId {get;set;}
        public Guid? CustomerId {get;set;}
        public Guid? PurchaseRequestId {get;set;}
        /// <summary>
        /// Non-nullable counts, so an unset quantity reads as 0 rather than null.
        /// </summary>
        public int SOConfirmedQuantity { get; set; }
        public int SOReceivedQuantity { get; set; }
        public string? ImagePath {get;set;}
        public string Icon { get; set; }
        public InfographicType Infographic {get;set;}
        // Consent
        public Guid? PrivacyPolicyId {get;set;}
        public Guid? ProposerConsentId {get;set;}
        /// <summary>
        /// Unlike the consent ids beside them, ProposerId, TransactionId and ObjectId get no
        /// navigation property in PurchaseReceiveCommon or the DTO, so they stay bare ids.
        /// </summary>
        public Guid? ProposerId {get;set;}
        public Guid? TransactionConsentId {get;set;}
        public Guid? TransactionId {get;set;}
        public Guid? ObjectConsentId {get;set;}
        public Guid? ObjectId {get;set;}
            /// <summary>
            /// Maps to a PostgreSQL jsonb column, so the string must hold valid JSON when saved;
            /// null is allowed because the property is nullable.
            /// </summary>
            [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }	 	 
        // States
        public string? ExchangeName { get; set; }       
        /// <summary>
        /// These envelope fields, from ExchangeName through ReplyToQueue, are nullable plain
        /// columns. Nothing in these classes reads or acts on them, so they hold only what the
        /// caller assigns.
        /// </summary>
        public string? RoutingKey { get; set; }     
        public string? Headers { get; set; }        
        public string? MessageType { get; set; }   
        public int? Priority { get; set; }              
        public string? ReplyToQueue { get; set; }      
        public bool? IsPersisted { get; set; }    
        /// <summary>
        /// The "timestamptz" data type is also set on ApprovedOn. Timestamp further down carries no
        /// such attribute, so keep the two time-zone-aware columns consistent when adding new date
        /// fields.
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
        /// A non-nullable int that defaults to 0 when unset. It is kept alongside CurrentStatusId,
        /// which instead refers to a status entity through the CurrentStatus navigation.
        /// </summary>
        public int CurrentState {get;set;}      
        public Guid? CurrentStatusId { get; set; }   
        public Guid? CurrentCommStatusId { get; set; }   
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }   
        public bool? IsApproved { get; set; }   
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }   
        public Guid? ApprovedByEmployeeId { get; set; }   
        public Guid? ApprovedByEmployerId { get; set; }   
        // Operation for Device Data Sync purpose
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version {get;set;}
        /// <summary>
        /// Like Version above, SyncId is marked as a database identity, so EF Core treats it as
        /// generated on insert and reads the stored value back after saving. Leave it at 0 to let
        /// the database assign it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so a record that never sets it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        // Operation for Authorization and Authentication purpose
        public Guid? CreatedByUserId { get; set; }  
        public Guid? ModifiedByUserId { get; set; }   
        public Guid? CreatedByEmployeeId { get; set; }   
        public Guid? CreatedByEmployerId { get; set; }         
        public Guid? ModifiedByEmployeeId { get; set; }   
        public Guid? ModifiedByEmployerId { get; set; }   
    }
    
    /// <summary>
    /// The persisted entity, which pairs each nullable id from the base with a navigation of an
    /// interface type.
    /// </summary>
    public class PurchaseReceiveCommon : PurchaseReceiveCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Each ForeignKey string must match the name of the id property that stores the relation,
        /// so renaming either side means updating the string as well.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType
        {
            get;
            set;
        }
        [ForeignKey("SubCategoryId")]
        public ISubCategory  SubCategory
        {
            get;
            set;
        }
        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise
        {
            get;
            set;
        }
        [ForeignKey("TransitLocationId")]
        public IGeoLocation TransitLocation
        {
            get;
            set;
        }
        [ForeignKey("StorageComponentId")]
        public IStorageComponent StorageComponent
        {
            get;
            set;
        }
        //Customer
        [ForeignKey("CustomerId")]
        public ICustomer? Customer
        {
            get;
            set;
        }
         
        //PurchaseRequest
        [ForeignKey("PurchaseRequestId")]
        public IPurchaseRequest? PurchaseRequest
        {
            get;
            set;
        }
        // Consent
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy
        {
            get;
            set;
        }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent
        {
            get;
            set;
        }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent
        {
            get;
            set;
        }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent
        {
            get;
            set;
        }
        
        /// <summary>
        /// The behaviour links (Action, Event, Activity, Contract) are nullable, matching their
        /// nullable ids, so a receive record can exist without any of them.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set;  }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set;  }   
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        //--- Audit Ids
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        // Endorsement 
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        // Operation for Authorization and Authentication purpose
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
    /// Each of its 25 navigation-shaped members has the same name as a navigation in
    /// PurchaseReceiveCommon, but holds a short DTO instead of the entity. A relation added to one
    /// class needs a matching member in the other.
    /// </summary>
    public class PurchaseReceiveCommonDto : PurchaseReceiveCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public MerchandiseCommonShortDto Merchandise { get; set; }
        public GeoLocationCommonShortDto TransitLocation { get; set; }
        public StorageComponentCommonShortDto StorageComponent { get; set; }
        public CustomerCommonShortDto Customer { get; set; }
        
        public PurchaseRequestCommonShortDto PurchaseRequest { get; set; }
        //Consent
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        //Behavior
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }  
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        //Endorsement
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        // Auditor
        public UserCommonShortDto CreatedByUser { get; set; }  
        public UserCommonShortDto ModifiedByUser { get; set; }   
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }   
        public EmployerCommonShortDto CreatedByEmployer { get; set; }           
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }   
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }   
    }
    
    /// <summary>
    /// Adds nothing to the base, so it carries every scalar column but no related objects.
    /// </summary>
    public class PurchaseReceiveCommonShortDto : PurchaseReceiveCommonBase
    { 

    }
    /// <summary>
    /// Also empty, so it has the same members as the short DTO. Any difference between the two has
    /// to be added to these classes.
    /// </summary>
    public class PurchaseReceiveCommonModel : PurchaseReceiveCommonBase
    { 

    }
}
