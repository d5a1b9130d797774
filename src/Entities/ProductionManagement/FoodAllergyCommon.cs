using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EventManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.ProductionManagement;

// Base class for FoodAllergyCommon.
public abstract class FoodAllergyCommonBase : MainSubCategoryBaseEntity, IFoodAllergy
{
    /// <summary>
    /// Optional link to the consent record for this allergy row; the FoodAllergyConsent navigation
    /// on the entity resolves through this key by name.
    /// </summary>
    public Guid?  FoodAllergyConsentId { get; set; }
    
    /// <summary>
    /// ++++
    /// This is a Consent Key for a particular Database Table/Entity
    /// I am using the static type due to data migrations issues.
    /// This type appears thrughout the entities' DTO, Api Models etc,
    /// so it should be declared with the override and its type overidded
    /// ++++
    /// </summary>
    public override int ConsentKey { get => 20126; set { } } 
    /// <summary>
    /// Separate from the inherited SubCategoryId: both point at subcategories, but
    /// SubcategoryTypeId holds the type level, so the entity carries two ISubCategory navigations.
    /// </summary>
    public Guid?  SubcategoryTypeId { get; set; }
    
    // The property should have the DatabaseGenerated attribute for PostgreSQL
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    // Item number for the base foodAllergy
    public int FoodAllergyNo { get; set; }
    /// <summary>
    /// Key behind the AllergyLinking navigation; leaving it null simply means the allergy has no
    /// linking key.
    /// </summary>
    public Guid?  AllergyLinkingId { get; set; }
    /// <summary>
    /// Free text with no range or format enforced here, so any caller that compares severities must
    /// agree on the values itself.
    /// </summary>
    public string? AllergySeverity { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// A Guid rather than Guid?, so it can never be null; an unset value is Guid.Empty, which still
    /// has to match a real scale base row.
    /// </summary>
    public Guid ScaleBaseId { get; set; } // None Nullable. Mandatory. For Food Ingredients, Food Labels, Food Allergies, Food References, Food Records, Waste Records
    /// <summary>
    /// Starts at 0 and nothing here stops negative values, so the natural-number rule depends on
    /// validation elsewhere.
    /// </summary>
    public int UnitQuantity { get; set; } = 0; // Unit per ScaleBase. The Unit quantifies the ScaleBase by a Natural number. For Asset, Person, Cash, Energy, Time, Power, Location, Natural numbers with 0 as default value.
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Defaults to None, so a new row shows no infographic until one is set.
    /// </summary>
    public InfographicType Infographic { get; set; } = InfographicType.None;
    // Extended Data Properties

    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Proposer, transaction and object each pair a consent id with a subject id; only the consent
    /// ids have navigations, and the subject ids are unconstrained Guids.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Mapped to a PostgreSQL jsonb column, so the string must be valid JSON or null, or the insert
    /// fails at the database.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    //  MassTransit routing properties

    public string? ExchangeName { get; set; }
    /// <summary>
    /// The routing fields are stored as plain columns; nothing in this class reads them or sends a
    /// message.
    /// </summary>
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is one string column, so any header set has to be serialised into it by the caller.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    /// <summary>
    /// Null means no priority was recorded, which is not the same as priority 0.
    /// </summary>
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// The timestamptz hint works with Npgsql's UTC handling, so values should be DateTimeKind.Utc.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }


    //  OpenTelemetry Tracing properties

    public int? AccountingKey { get; set; }
    /// <summary>
    /// These correlation and tracking ids are plain Guids with no navigation; only ActionId,
    /// EventId, ActivityId and ContractId have one below.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }


    // StateMachine/Status ---> CurrentState
    public int CurrentState { get; set; } = 0; // Default State Usage in Zennovik.Core.MassTransit.Model.TransitionState or Zennovik.Core.StateSManagement.Manager    

    /// <summary>
    /// CurrentStatusId and CurrentCommStatusId are separate keys, so a row can have a status
    /// without a comm status, or the other way round.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Defaults to NotVerified, so every new row starts unverified.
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
    /// Approval can be recorded against an employee, an employer or both; nothing here requires
    /// either one, or requires them to match IsApproved.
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
    /// None of the sync flags has a database default; IsBroadcast and Timestamp start at the CLR
    /// defaults of false and DateTime.MinValue.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Unlike ApprovedOn and ExpirationTime this has no timestamptz hint, so its column type comes
    /// from convention.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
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
    /// Protected, so only the entity, DTO, short DTO and model subclasses can build the shared
    /// field set.
    /// </summary>
    protected FoodAllergyCommonBase(){}
}


/// <summary>
/// The only form that carries EF navigations. Each one is named to its scalar key through
/// [ForeignKey], so renaming a key property breaks the mapping.
/// </summary>
public class FoodAllergyCommon : FoodAllergyCommonBase, IMainSubCategoryBaseEntity
{
    // Navigation properties
    [ForeignKey("FoodAllergyConsentId")]
    public IConsent? FoodAllergyConsent { get; set; }

    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory; without explicit keys EF could
    /// not tell the two relationships apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    
    /// <summary>
    /// SubCategoryId is inherited from MainSubCategoryBaseEntity rather than declared in this
    /// class.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    
    /// <summary>
    /// Navigation to the linking key, tied to AllergyLinkingId by name.
    /// </summary>
    [ForeignKey("AllergyLinkingId")]
    public ILinkingKey? AllergyLinking { get; set; }

    /// <summary>
    /// Represents A Nullable ScaleBaseEntity instance. The count type of an foodAllergy
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    /// <summary>
    /// Navigation to the privacy policy, tied to PrivacyPolicyId by name.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three consent navigations share the IConsent type, each bound to its own key; changing one
    /// key name would merge or break the relationships.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// Action, Event, Activity and Contract are the only tracing fields with navigations.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Navigation to the current status, tied to CurrentStatusId by name.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Represents A Nullable CommStatus instance.  CommStatus is the Id of User/System Machine-generated readable status to inform about a transaction.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approver navigations are optional, in the same way as their nullable keys.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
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
    /// EF and serializers need a public parameterless constructor to materialise rows.
    /// </summary>
    public FoodAllergyCommon() { }
}

/// <summary>
/// Mirrors the entity, with short DTOs in place of the navigations; the property names match the
/// entity so that mapping by name lines up.
/// </summary>
public class FoodAllergyCommonDto : FoodAllergyCommonBase
{
    /// <summary>
    /// Holds the consent as a short DTO rather than the entity.
    /// </summary>
    public ConsentCommonShortDto? FoodAllergyConsent { get; set; }
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    /// Linking key as a short DTO; it stays null unless the mapper fills it.
    /// </summary>
    public LinkingKeyCommonShortDto? AllergyLinking { get; set; }

    /// <summary>
    /// Represents A Nullable ScaleBaseEntity instance. The count type of an foodAllergy
    /// </summary>
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
    /// <summary>
    /// Privacy policy as a short DTO.
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// These consents are separate short DTOs, one for each consent key.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Tracing references as short DTOs.
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Status as a short DTO.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Represents A Nullable CommStatus instance.  CommStatus is the Id of User/System Machine-generated readable status to inform about a transaction.
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approver as short DTOs.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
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
/// Carries only the scalar base fields, with no nested objects, so it can be embedded in other DTOs
/// without recursion.
/// </summary>
public class FoodAllergyCommonShortDto : FoodAllergyCommonBase { }

/// <summary>
/// Carries the scalar base fields only, with no navigations.
/// </summary>
public class FoodAllergyCommonModel : FoodAllergyCommonBase{}
