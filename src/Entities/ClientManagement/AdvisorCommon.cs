#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EducationManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;

#endregion

namespace Zennovik.Core.Domain.Entities.ClientManagement;

/// <summary>
///     Represents a common or base entity within the client management system, typically containing properties and
///     behaviors shared among derived classes for client-related operations.
/// </summary>
public abstract class AdvisorCommonBase : MainSubCategoryBaseEntity, IAdvisor
{
    /// <summary>
    ///     FK-symbol - to the UmUser entity.
    /// </summary>
    public Guid? UserId { get; set; }

    /// <summary>
    ///     Gets or sets the consent key used for managing user consent preferences in the system.
    /// </summary>
    /// <remarks>
    ///     This key is an integer value that typically represents a unique identifier
    ///     for a specific consent type or category. The pattern for the attribute <b>IsAdvisor</b> set to
    ///     `10800` indicates "Advisor".
    /// </remarks>
    public override int ConsentKey
    {
        // The getter always returns this fixed per-type key, whatever was stored or assigned. The
        // age group type uses 10803, so the two keys must stay distinct for consumers that tell
        // the types apart by this value.
        get => 10800;
        // The setter discards the value on purpose. Mappers, deserializers and materialization can
        // assign the property without error, yet the key never changes. Code that sets a different
        // key here silently has no effect.
        set { }
    }

    /// <summary>
    ///     FK-symbol - to the SubCategory entity, giving the subcategory type context.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    ///     Gets or sets the numeric identifier of the advisor.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int AdvisorNo { get; set; }

    /// <summary>
    ///     FK-symbol - to the Specialisation entity.
    /// </summary>
    public Guid? SpecialisationId { get; set; }

    /// <summary>
    ///     Gets or sets the file path to the image associated with the advisor.
    /// </summary>
    public string? ImagePath { get; set; }

    /// <summary>
    ///     Gets or sets the icon associated with the advisor.
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    ///     Gets or sets the type of infographic associated with the advisor.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    ///     Gets or sets the date of birth of the advisor.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? DateOfBirth { get; set; }

    /// <summary>
    ///     Gets or sets the age of the advisor.
    /// </summary>
    public int Age { get; set; }

    /// <summary>
    ///     Gets or sets the height of the advisor in centimeters.
    /// </summary>
    public decimal? Height { get; set; }

    /// <summary>
    ///     Gets or sets the weight of the advisor in Kilograms.
    /// </summary>
    public decimal? Weight { get; set; }

    /// <summary>
    ///     Gets or sets the trust rating of the advisor. The rating is an integer value that reflects the level of trust
    ///     associated with the client, where a higher value indicates a higher level of trust.
    /// </summary>
    public int TrustRating { get; set; }

    /// <summary>
    ///     FK-symbol - to the WaCountry entity.
    /// </summary>
    public Guid? NationalityId { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the object is a company project.
    /// </summary>
    public bool? IsProject { get; set; }

    /// <summary>
    ///     FK-symbol - to the WaPrivacyPolicy entity.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }


    /// <summary>
    ///     Gets or sets the unique identifier for the consent between the owner and the proposer.
    /// </summary>
    /// <value>
    ///     The proposer consent identifier as a <see cref="System.Guid" />.
    /// </value>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the proposer who initiated the contract.
    /// </summary>
    /// <value>
    ///     The proposer identifier as a <see cref="System.Guid" />.
    /// </value>
    public Guid? ProposerId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier for the consent between the owner and the client.
    /// </summary>
    /// <value>
    ///     The transaction consent identifier as a <see cref="System.Guid" />.
    /// </value>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the transaction associated with the contract.
    /// </summary>
    /// <value>
    ///     The transaction identifier as a <see cref="System.Guid" />.
    /// </value>
    public Guid? TransactionId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier for the object.
    /// </summary>
    /// <value>
    ///     The object consent identifier as a <see cref="System.Guid" />.
    /// </value>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the object associated with the contract.
    /// </summary>
    /// <value>
    ///     The object identifier as a <see cref="System.Guid" />.
    /// </value>
    public Guid? ObjectId { get; set; }

    /// <summary>
    ///     Gets or sets the date and time when the contract session starts.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    /// <summary>
    ///     Gets or sets the date and time when the contract session ends.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    /// <summary>
    ///     Gets or sets the time duration.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }

    /// <summary>
    ///     Gets or sets the time zone information for the quotation. This property can be used to determine if the quotation
    ///     is valid for the tours that are day-to-day.
    /// </summary>
    public string? HLCTimeZone { get; set; }

    /// <summary>
    ///     Gets or sets the delay period during which a cooling-off period has passed, which may subsequently result in an
    ///     automatic invalidation of the associated action or entity.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    /// <summary>
    ///     Gets or sets the extended data associated with the entity, allowing for flexible, in-row extensions without
    ///     requiring modifications to the database schema. This property can be used to store additional information that may
    ///     be needed for specific use cases or future enhancements.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    ///     Gets or sets the name of the exchange to which the transit route is associated.
    /// </summary>
    public string? ExchangeName { get; set; }

    /// <summary>
    ///     Gets or sets the routing key used for determining the destination of messages.
    /// </summary>
    public string? RoutingKey { get; set; }

    /// <summary>
    ///     Gets or sets the headers associated with the transit route.
    /// </summary>
    public string? Headers { get; set; }

    /// <summary>
    ///     Gets or sets the type of the message associated with the transit route.
    /// </summary>
    public string? MessageType { get; set; }

    /// <summary>
    ///     Gets or sets the priority of the transit route.
    /// </summary>
    public int? Priority { get; set; }

    /// <summary>
    ///     Gets or sets the queue where replies should be sent.
    /// </summary>
    public string? ReplyToQueue { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the message is persisted in the transit route. This property is used to
    ///     determine whether the message should be stored persistently in the message broker.
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    ///     Gets or sets the expiration time of the transit route.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary>
    ///     Gets or sets the accounting key associated with the entity.
    /// </summary>
    /// <remarks>
    ///     The accounting key serves as an identifier used for accounting purposes,
    ///     linking the entity to a structured accounting context or grouping.
    /// </remarks>
    public int? AccountingKey { get; set; }

    /// <summary>
    ///     Gets or sets the parent correlation identifier associated with the track.
    ///     The parent correlation identifier is used to build a hierarchical structure of correlations,
    ///     linking a track to its parent track.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    ///     Gets or sets the correlation identifier associated with the track.
    ///     The correlation identifier is utilized to link the track to other relevant entities or processes.
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    ///     Gets or sets the unique tracking number associated with the track.
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the action. The pattern for the attribute <b>IsAdvisor</b> set to
    ///     `10800` indicates "Advisor".
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the event. The pattern for the attribute <b>IsAdvisor</b> set to
    ///     `10800` indicates "Advisor".
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the activity. The pattern for the attribute <b>IsAdvisor</b> set to
    ///     `10800` indicates "Advisor".
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the contract. The pattern for the attribute <b>IsAdvisor</b> set to
    ///     `10800` indicates "Advisor".
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    ///     Gets or sets the current state of the transaction.
    /// </summary>
    /// <remarks>
    ///     The <c>CurrentState</c> property represents the current state of the transaction, which can be used to track its progress and determine what actions are allowed at any given point in time.
    /// </remarks>
    public int CurrentState { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the current status. The pattern for the attribute <b>IsAdvisor</b> set to
    ///     `10800` indicates "Advisor".
    /// </summary>
    /// <value>
    ///     The unique identifier of the current status.
    /// </value>
    /// <seealso cref="Entities.StateManagement.Status" />
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the current communication status. The pattern for the attribute
    ///     <b>IsAdvisor</b> set to `10800` indicates "Advisor".
    /// </summary>
    /// <value>
    ///     The unique identifier of the current communication status.
    /// </value>
    /// <seealso cref="Entities.StateManagement.CommStatus" />
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the entry concerns an account.
    /// </summary>
    public bool? IsAccount { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the entry concerns goods.
    /// </summary>
    public bool? IsGoods { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the entry concerns a service.
    /// </summary>
    public bool? IsService { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the entry concerns a product.
    /// </summary>
    public bool? IsProduct { get; set; }

    /// <summary>
    ///     Gets or sets the certification status of the client.
    /// </summary>
    /// <value>
    ///     The <see cref="Enums.Certification" /> value describing the certification of the client.
    /// </value>
    public Certification Certification { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the requisition is required.
    /// </summary>
    /// <value>
    ///     An optional boolean indicating whether the requisition is required.
    ///     If the value is null, it means the requisition requirement is unknown or not specified.
    /// </value>
    public bool? IsRequisite { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether the requisition has been approved.
    /// </summary>
    /// <value>
    ///     An optional boolean indicating whether the requisition is approved.
    ///     If the value is null, it means the requisition approval status is unknown or not specified.
    /// </value>
    public bool? IsApproved { get; set; }

    /// <summary>
    ///     Gets or sets the date on which the requisition was approved.
    /// </summary>
    /// <value>
    ///     The date on which the requisition was approved, represented as a <see cref="DateTime?" /> in the format
    ///     timestamp with time zone (<c>timestamptz</c>).
    /// </value>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    ///     FK-symbol - to the HCEmployee entity.
    /// </summary>
    /// <value>
    ///     The unique identifier of the employee who approved the requisition, or <c>null</c>
    ///     if the requisition has not been approved yet.
    /// </value>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    ///     FK-symbol - to the HCEmployer entity.
    /// </summary>
    /// <value>
    ///     The unique identifier of the employer who approved the requisition, or <c>null</c>
    ///     if the requisition has not been approved yet.
    /// </value>
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    ///     Gets or sets the version of the entity.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Marked as database-generated, so EF Core leaves it out of inserts and reads the stored value
    /// back after SaveChanges. A value assigned in code before the insert is not written.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    ///     Indicates if the data is broadcast.
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Unlike the other time fields, this has no timestamptz hint. It therefore relies on the
    /// provider's default DateTime mapping. With Npgsql that default is timestamptz, which accepts
    /// only values of UTC kind on write.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    ///     Indicates if the data is downloaded via subscription from a host server.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    ///     Indicates if the data is synchronized and distributed as delta-data to subscribers.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    /// <summary>
    ///     Gets or sets the identifier of the user or group that created this entity.
    ///     This refers to the owner of the created-by consent (or group) and performing the first-time creation of the entity.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    ///     Gets or sets the identifier of the user or group that modified this entity.
    ///     This refers to the owner of the modified-by consent (or group) and performing the individual modification.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }
    /// <summary>
    /// The creator can be recorded as a user, an employee or an employer. Each of the three ids is
    /// nullable on its own, and nothing in these types requires exactly one of them to be set.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Pairs with CreatedByEmployeeId. Both may be set or both left null, because no rule here ties
    /// them together.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    /// <summary>
    /// The modifier ids mirror the creator ids. They are independent nullable fields and can differ
    /// from the creator at any time.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }
    /// <summary>
    /// Like the other audit ids, this is a plain scalar. The matching navigation is declared only
    /// on the entity class, so DTOs and models carry just this id.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
///     Represents a model/lookup how the entity <see cref="Entities.ClientManagement.Advisor" /> is structured and
///     operates.
/// </summary>
/// <remarks>
///     Before: <c>DbSet&lt;Advisor&gt; Advisors</c>
/// </remarks>
public class AdvisorCommon : AdvisorCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    ///     Gets or sets the user associated with the advisor. The foreign key from
    ///     the advisor entity to the users table. The pattern for the attribute
    ///     <b>IsAdvisor</b> set to `10800` indicates "Advisor".
    /// </summary>
    /// <value>
    ///     The user associated with the advisor.
    /// </value>
    /// <seealso cref="Entities.UserManagement.User" />
    [ForeignKey("UserId")]
    public IUser? User { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the subcategory type context.
    /// </summary>
    /// <seealso cref="Entities.CategoryManagement.SubCategory" />
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    ///     Gets or sets the subcategory associated with the advisor.
    /// </summary>
    /// <value>
    ///     The subcategory associated with the advisor.
    /// </value>
    /// <seealso cref="Entities.CategoryManagement.SubCategory" />
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    /// <summary>
    ///     Gets or sets the specialisation associated with the advisor.
    /// </summary>
    /// <value>
    ///     The specialisation associated with the advisor.
    /// </value>
    /// <seealso cref="Entities.EducationManagement.Specialisation" />
    [ForeignKey("SpecialisationId")]
    public ISpecialisation? Specialisation { get; set; }

    /// <summary>
    ///     Gets or sets the nationality associated with the client.
    /// </summary>
    /// <value>
    ///     The nationality associated with the client.
    /// </value>
    /// <seealso cref="Entities.WorldAtlas.Country" />
    [ForeignKey("NationalityId")]
    public ICountry? Nationality { get; set; }

    /// <summary>
    ///     Represents the privacy policy associated with an entity.
    ///     @seealso Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicy
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    /// <summary>
    ///     Gets or sets the unique identifier for the consent.
    /// </summary>
    /// <seealso cref="Zennovik.Core.Domain.Entities.CategoryManagement.Consent" />
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier for the consent.
    /// </summary>
    /// <seealso cref="Zennovik.Core.Domain.Entities.CategoryManagement.Consent" />
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the object consent.
    /// </summary>
    /// <seealso cref="Consent" />
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the action.
    /// </summary>
    /// <seealso cref="Entities.StateManagement.Action" />
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the event.
    /// </summary>
    /// <seealso cref="Entities.StateManagement.Event" />
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the activity.
    /// </summary>
    /// <seealso cref="Entities.StateManagement.Activity" />
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the contract.
    /// </summary>
    /// <seealso cref="Entities.StateManagement.Contract" />
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    ///     Gets or sets the current status of the entity.
    /// </summary>
    /// <value>
    ///     The unique identifier of the current status.
    /// </value>
    /// <seealso cref="Entities.StateManagement.Status" />
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    ///     Gets or sets the unique identifier of the current communication status. The pattern for the attribute
    ///     <b>IsAdvisor</b> set to `10800` indicates "Advisor".
    /// </summary>
    /// <value>
    ///     The unique identifier of the current communication status.
    /// </value>
    /// <seealso cref="Entities.StateManagement.CommStatus" />
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    ///     Gets or sets the employee who approved the requisition.
    /// </summary>
    /// <value>
    ///     An <see cref="IEmployee" /> object representing the employee who approved the requisition.
    /// </value>
    /// <seealso cref="Employee" />
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    ///     Gets or sets the employer associated with approving the requisition.
    /// </summary>
    /// <value>
    ///     The <see cref="Employer" /> object representing the employer associated with approving the requisition.
    /// </value>
    /// <remarks><b>FK-symb:</b> <see cref="Entities.EmployeeManagement.Employer.Id" /></remarks>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    ///     Gets or sets the user associated with the creation operation.
    ///     This refers to the owner of the created-by consent (or group) and is performing the first-time creation of the
    ///     entity.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    ///     Gets or sets the user associated with the last modification operation.
    ///     This refers to the owner of the modified-by consent (or group) and is performing the individual modification.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    /// <summary>
    /// The string must equal the name of the scalar id property in the base class. If that property
    /// is renamed without updating this string, the relationship no longer resolves.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Uses the same foreign-key-by-name rule as CreatedByEmployeeId. It points at
    /// CreatedByEmployerId in the base class.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// Binds to ModifiedByEmployeeId in the base class. The navigation is nullable because the id
    /// is nullable, so an unset modifier means no related record.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Binds to ModifiedByEmployerId in the base class. Keep the name string in step with that
    /// property.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
///     Represents a Data Transfer Object (DTO) for the AdvisorCommon class that encapsulates all the properties and
///     provides comprehensive representation of the AdvisorCommon entity, intended for use cases where full data is
///     required.
/// </summary>
public class AdvisorCommonDto : AdvisorCommonBase
{
    /// <summary>
    /// Related records appear here as short DTOs, not as the entity interfaces. Since the short
    /// DTOs derive only from the base class, they hold scalar fields and no further navigations.
    /// Each nested object therefore stops after one level.
    /// </summary>
    public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? User { get; set; }

    /// <summary>
    /// Keeps the entity's navigation name, so name-based mapping can pair it with SubcategoryType
    /// on the entity.
    /// </summary>
    public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// Resolves through SubCategoryId, which comes from the inherited base entity and not from
    /// AdvisorCommonBase.
    /// </summary>
    public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

    /// <summary>
    /// Only the advisor shapes carry Specialisation. The age group DTO has no counterpart.
    /// </summary>
    public Zennovik.Core.Domain.Entities.EducationManagement.SpecialisationCommonShortDto? Specialisation { get; set; }

    public Zennovik.Core.Domain.Entities.WorldAtlas.CountryCommonShortDto? Nationality { get; set; }

    public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent properties share one short DTO type and are told apart only by their
    /// names.
    /// </summary>
    public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

    public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }

    public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Null when CurrentStatusId is null or when the related record was not loaded or mapped.
    /// </summary>
    public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approver is kept as separate employee and employer entries, matching the two nullable id
    /// fields.
    /// </summary>
    public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// The audit navigations come last. Each can be null independently of the others.
    /// </summary>
    public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
///     Represents a Data Transfer Object (DTO) for the AdvisorCommon class that includes a short or concise version of that
///     entity, optimized for scenarios where reduced data footprint is desirable.
/// </summary>
public class AdvisorCommonShortDto : AdvisorCommonBase
{
}

/// <summary>
///     Represents a DTO model (Data Transfer Object) class designed for scenarios where lightweight object representation
///     of AdvisorCommon is required without specific constraints or additional processing.
/// </summary>
public class AdvisorCommonModel : AdvisorCommonBase
{
}
