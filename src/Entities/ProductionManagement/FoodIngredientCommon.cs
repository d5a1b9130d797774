using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EventManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.ProductionManagement;

// Base class for FoodIngredientCommon.
public abstract class FoodIngredientCommonBase : MainSubCategoryBaseEntity, IFoodIngredient
{
    /// <summary>
    /// Optional link to the consent record for this ingredient row; the FoodIngredientConsent
    /// navigation resolves through this key by name.
    /// </summary>
    public Guid?  FoodIngredientConsentId { get; set; }
    
    /// <summary>
    /// ++++
    /// This is a Consent Key for a particular Database Table/Entity
    /// I am using the static type due to data migrations issues.
    /// This type appears thrughout the entities' DTO, Api Models etc,
    /// so it should be declared with the override and its type overidded
    /// ++++
    /// </summary>
    public override int ConsentKey { get => 20108; set { } } 
    /// <summary>
    /// Holds the subcategory type, separate from the inherited SubCategoryId.
    /// </summary>
    public Guid?  SubcategoryTypeId { get; set; }
    
    // The property should have the DatabaseGenerated attribute for PostgreSQL
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    // Item number for the base foodIngredient
    public int FoodIngredientNo { get; set; }
    /// <summary>
    /// Unlike the allergy form, there is no scale base or barcode here; the catalogue link is
    /// optional.
    /// </summary>
    public Guid?  CatalogueId { get; set; }
    /// <summary>
    /// Image and icon are free strings and are not checked here.
    /// </summary>
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Defaults to None.
    /// </summary>
    public InfographicType Infographic { get; set; } = InfographicType.None;
    // Extended Data Properties

    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Only the consent ids have navigations; the proposer, transaction and object ids are
    /// unconstrained.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// A plain Guid with no navigation.
    /// </summary>
    public Guid? ProposerId { get; set; }
    /// <summary>
    /// The consent key for the transaction, not the transaction itself.
    /// </summary>
    public Guid? TransactionConsentId { get; set; }
    /// <summary>
    /// A plain Guid with no navigation.
    /// </summary>
    public Guid? TransactionId { get; set; }
    /// <summary>
    /// The consent key for the object.
    /// </summary>
    public Guid? ObjectConsentId { get; set; }
    /// <summary>
    /// A plain Guid with no navigation.
    /// </summary>
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Mapped to a jsonb column; invalid JSON fails at insert.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    //  MassTransit routing properties

    public string? ExchangeName { get; set; }
    /// <summary>
    /// The routing fields are only stored; nothing here sends a message.
    /// </summary>
    public string? RoutingKey { get; set; }
    /// <summary>
    /// The header set is serialised into a single string.
    /// </summary>
    public string? Headers { get; set; }
    /// <summary>
    /// The message type is stored as text.
    /// </summary>
    public string? MessageType { get; set; }
    /// <summary>
    /// Null is distinct from priority 0.
    /// </summary>
    public int? Priority { get; set; }
    /// <summary>
    /// The reply queue name is stored only.
    /// </summary>
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Null means the persistence flag was never set.
    /// </summary>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Values should be UTC to fit timestamptz under Npgsql.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }


    //  OpenTelemetry Tracing properties

    public int? AccountingKey { get; set; }
    /// <summary>
    /// The correlation ids have no navigations.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    /// <summary>
    /// No constraint ties this to ParentCorrelationId.
    /// </summary>
    public Guid? CorrelationId { get; set; }
    /// <summary>
    /// A Guid rather than a number, despite the name.
    /// </summary>
    public Guid? TrackingNumber { get; set; }
    /// <summary>
    /// Has a navigation on the entity.
    /// </summary>
    public Guid? ActionId { get; set; }
    /// <summary>
    /// Has a navigation on the entity.
    /// </summary>
    public Guid? EventId { get; set; }
    /// <summary>
    /// Has a navigation on the entity.
    /// </summary>
    public Guid? ActivityId { get; set; }
    /// <summary>
    /// Has a navigation on the entity.
    /// </summary>
    public Guid? ContractId { get; set; }


    // StateMachine/Status ---> CurrentState
    public int CurrentState { get; set; } = 0; // Default State Usage in Zennovik.Core.MassTransit.Model.TransitionState or Zennovik.Core.StateSManagement.Manager    

    /// <summary>
    /// Status and comm status are set independently of each other.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
    /// <summary>
    /// Optional, like CurrentStatusId.
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// New rows start NotVerified.
    /// </summary>
    public Certification Certification { get; set; } = Certification.NotVerified;

     
    /// <summary>
    /// Defines whether a production value is a requisite production
    /// i.e a production value that applies for a particular BucketBQSETType.
    /// SubEntity was not used here due to performance issue
    /// Example: Color(SubCategoryCategory) can be a requisite(SubCategory)
    /// for Charger (SubCategoryType). It will then make them be available
    /// and in use by the entities
    /// </summary>
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// A Bool Propert to verify if a Production Entity can be granted 
    /// authority to be used by Entities in the Application
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// A Nullable DateTime Prop to save the day the Production Entity was 
    /// been allowed to viewed and used by Entities
    /// this is a default value that is updated after the already settled transaction
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// A Nullable Guid type. The id of the Employee who approved the Production Entity
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    /// <summary>
    /// Either approver, or neither, may be set; nothing enforces a match with IsApproved.
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }

    // [Optimistic Concurrency]-----------------------------
    /// <summary>
    /// Represents a row version stamp from the data source. This stamp is used for concurrency control
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    // [Data Synchronization]-----------------------------
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Defaults to false.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Defaults to DateTime.MinValue and has no timestamptz hint.
    /// </summary>
    public DateTime Timestamp { get; set; }
    /// <summary>
    /// Defaults to false.
    /// </summary>
    public bool IsDownload { get; set; } = false;
    /// <summary>
    /// Defaults to false.
    /// </summary>
    public bool IsDeltaServe { get; set; } = false;


    // [USER]-----------------------------

    // ++++
    //  A nullable Guid type Nav Prop. A unique foreign key reference of the domain User UserEntityId
    //  @Description: This is a symbol of ownership or tracking of the user or employee of an Employer who added a new row in a table/entity
    // ++++    
    public Guid?  CreatedByUserId { get; set; }
    // ++++
    //  A nullable Guid? type Nav Prop. A unique foreign key reference to domain User id
    //  @Description: This is a symbol of modification of the user or employee of an Employer who modified a row in any table.
    // ++++
    public Guid?  ModifiedByUserId { get; set; }

    // ++++
    //  A nullable Guid type Nav Prop. A unique foreign key reference to domain Employee id who added a row in any table
    // ++++    
    public Guid?  CreatedByEmployeeId { get; set; }
    // ++++
    //  A nullable Guid type Nav Prop. A unique foreign key reference to domain Employer id who added a row in any table
    // ++++
    public Guid?  CreatedByEmployerId  { get; set; }

    // ++++
    //  A nullable Guid? type Nav Prop. A unique foreign key reference to domain Employee id from the Employee table
    //  who modified a row in any entity. This is a symbol of ownership or tracking of the employer or Employee 
    // ++++
    public Guid?  ModifiedByEmployeeId { get; set; }

    // ++++
    //  A Guid? type Nav Prop. A unique foreign key reference to domain Employer id.
    //  @Description: This is a symbol of modification of the employer who modified a row in any table/entity
    // ++++
    public Guid?  ModifiedByEmployerId { get; set; }
    
    /// <summary>
    /// Protected, so only the subclasses can construct it.
    /// </summary>
    protected FoodIngredientCommonBase(){}
}


/// <summary>
/// The only form with EF navigations; each one is bound to its key property by name.
/// </summary>
public class FoodIngredientCommon : FoodIngredientCommonBase, IMainSubCategoryBaseEntity
{
    // Navigation properties
    [ForeignKey("FoodIngredientConsentId")]
    public IConsent? FoodIngredientConsent { get; set; }

    /// <summary>
    /// Two ISubCategory navigations need explicit keys so EF can tell them apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    
    /// <summary>
    /// SubCategoryId is inherited.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// Represents A Nullable Catalogue instance the foodIngredient belongs to
    /// </summary>
    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }

    /// <summary>
    /// Tied to PrivacyPolicyId.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// The consent navigations are each bound to their own key.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    /// <summary>
    /// Tied to TransactionConsentId.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    /// <summary>
    /// Tied to ObjectConsentId.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// Tied to ActionId.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    /// <summary>
    /// Tied to EventId.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    /// <summary>
    /// Tied to ActivityId.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    /// <summary>
    /// Tied to ContractId.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Tied to CurrentStatusId.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Represents A Nullable CommStatus instance.  CommStatus is the Id of User/System Machine-generated readable status to inform about a transaction.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approver navigations are optional.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// Tied to ApprovedByEmployerId.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // ******** User ********
    //  The Users are differentiated by their roles, where an EmployeeIdentity is identified in the table with their roles as 
    //  an employee where Roles in the IdentityUserRole Table contains more than 'MODERATOR', or any other 
    //  roles defined as a write-issuer(s). It is same as an EmployerIdentity user - a business user.
    //  @Description: This is a symbol of ownership or tracking of the user, employee or employer who added a new row in a table/entity
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    
    // There is some conflict if this property is not explicitly stated with Navigation property of [ForeignKey("ModifiedByUserId")].
    // This property depends heavilly on the [ForeignKey("ModifiedByUserId")] and should be used together. Do not separate.
    // @Description: This is a symbol of modification of the user, employee or employer who modified a row in any table.
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    /// <summary>
    /// Get or sets the employee that created this entity. 
    /// </summary>
    /// <remarks>
    /// This relationship is optional to support seed data. Seed entities are not created by a user,
    /// so this value must be null when saving seed data.
    /// </remarks>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Get or sets the employer that created this entity. 
    /// </summary>
    /// <remarks>
    /// This relationship is optional to support seed data. Seed entities are not created by a user,
    /// so this value must be null when saving seed data.
    /// </remarks>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    // There is some conflict if this property is not explicitly stated with Navigation property of [ForeignKey("ModifiedByEmployeeId")]
    // This property depends heavilly on the Navigation property of [ForeignKey("ModifiedByEmployeeId")]
    // and should be used together. Do not separate.
    //  @Description: This is a symbol of ownership or tracking of the employer or Employee who modified a row in any table/entity
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    // There is some conflict if this property is not explicitly stated with Navigation property of [ForeignKey("ModifiedByEmployerId")]
    // This property depends heavilly on the Navigation property of [ForeignKey("ModifiedByEmployerId")]
    // and should be used together. Do not separate.
    //  @Description: This is a symbol of modification of the employer who modified a row in any table/entity
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    
    /// <summary>
    /// A parameterless constructor for EF materialisation.
    /// </summary>
    public FoodIngredientCommon() { }
}

/// <summary>
/// Names mirror the entity so that mapping by name lines up.
/// </summary>
public class FoodIngredientCommonDto : FoodIngredientCommonBase
{
    /// <summary>
    /// The consent as a short DTO.
    /// </summary>
    public ConsentCommonShortDto? FoodIngredientConsent { get; set; }
    /// <summary>
    /// The subcategory type as a short DTO.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    /// <summary>
    /// The subcategory as a short DTO.
    /// </summary>
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    /// <summary>
    /// Represents A Nullable Catalogue instance the foodIngredient belongs to
    /// </summary>
    public CatalogueCommonShortDto? Catalogue { get; set; }
    /// <summary>
    /// The privacy policy as a short DTO.
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// One short DTO for each consent key.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    /// <summary>
    /// The transaction consent.
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    /// <summary>
    /// The object consent.
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Tracing references as short DTOs.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    /// <summary>
    /// The event as a short DTO.
    /// </summary>
    public EventCommonShortDto? Event { get; set; }
    /// <summary>
    /// The activity as a short DTO.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }
    /// <summary>
    /// The contract as a short DTO.
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// The status as a short DTO.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Represents A Nullable CommStatus instance.  CommStatus is the Id of User/System Machine-generated readable status to inform about a transaction.
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approver employee as a short DTO.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    /// <summary>
    /// The approver employer as a short DTO.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // ******** User ********
    public UserCommonShortDto? CreatedByUser { get; set; }
    /// <summary>
    /// Get or sets the user that modified this entity. 
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <summary>
    /// Get or sets the employee that created this entity. 
    /// </summary>
    /// <remarks>
    /// This relationship is optional to support seed data. Seed entities are not created by a user,
    /// so this value must be null when saving seed data.
    /// </remarks>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Get or sets the employer that created this entity. 
    /// </summary>
    /// <remarks>
    /// This relationship is optional to support seed data. Seed entities are not created by a user,
    /// so this value must be null when saving seed data.
    /// </remarks>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// The modifier employee as a short DTO.
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// The modifier employer as a short DTO.
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Scalar fields only, with no nested objects, so it can be embedded elsewhere.
/// </summary>
public class FoodIngredientCommonShortDto : FoodIngredientCommonBase { }

/// <summary>
/// Scalar fields only, with no navigations.
/// </summary>
public class FoodIngredientCommonModel : FoodIngredientCommonBase{}
