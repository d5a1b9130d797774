/*
 * Defines one record shape for a bid in four forms that share an abstract base of scalar fields
 * and foreign-key ids. The entity form adds navigation properties, each bound by a ForeignKey
 * attribute to one of the base's Guid? ids. The Dto form uses the same property names but with
 * short nested Dto objects. The ShortDto and Model forms add nothing, so they carry only the ids.
 * Because every form inherits the same base, a field added there appears in all four at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.JobManagement;

/// <summary>
/// Holds every column value shared by the entity and its transfer shapes; navigation objects stay
/// in the subclasses because their types differ between the entity and the Dto.
/// </summary>
public abstract class BiddingCommonBase : MainSubCategoryBaseEntity, IBidding
{
    // override inherited getter-only properties with get/set
    //    To ensure effectivity of bidding creation for those subcategories that need special regulation over the generic
    public override int ConsentKey
    {
        get { return 30206; } // lingo key 'Bidding'
        // The setter discards the value, so the key read back is always the constant above,
        // whatever a mapper, deserializer or caller assigns.
        set { }
    }

    public Guid? SubcategoryTypeId { get; set; }

    // bidder max limit for auto bidding based on chosen criteria elements
    public decimal? BidderMaxLimit { get; set; }
    /// <summary>
    /// Not nullable, unlike BidderMaxLimit, so a bid that never sets an increment reads 0 here
    /// rather than null.
    /// </summary>
    public decimal BidIncrementValue { get; set; }
    public bool IsIncrementByAmount { get; set; }
    public bool IsAutoBidding { get; set; }
    public bool IsLowestWinner { get; set; }
    public bool? IsProvisionalSale { get; set; } // triggers reservation sale e.g. bidding in batches

    public Guid? ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; } // instead of Path we use Icon to capture string svg (Asset Path), folder path fixed
    public InfographicType Infographic { get; set; } // for Asset Path icon image

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so any non-null value must be valid JSON text or the
    /// database rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    #region Interface FlexDataRoute

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }


    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    #endregion

    public int? AccountingKey { get; set; }

    #region TransitRoute

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// A plain int that reads 0 when unset; it sits beside the nullable CurrentStatusId reference,
    /// and nothing in this class keeps the two in step.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #region DataSynchronization

    /// <summary>
    /// Version and SyncId are both marked for the database to generate on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so a record whose Timestamp is never set carries DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region EntityProcessingBase

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// The persisted form: each navigation property below names, through its ForeignKey attribute, the
/// Guid? id it is loaded by, and only this form implements IMainSubCategoryBaseEntity.
/// </summary>
public class BiddingCommon : BiddingCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory through separate keys, so a bid
    /// can reference two different subcategory rows; SubCategoryId itself is inherited rather than
    /// declared in BiddingCommonBase.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))] // SubcategoryType->SubCategory
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))] // SubCategory, this property is conventional to one of its base classes:
    public ISubCategory? SubCategory { get; set; } // MainSubCategoryBaseEntity -> ICategoryType -> ISubCategory

    /// <summary>
    /// The four consents below share the IConsent type, so each role (contractor, proposer,
    /// transaction, object) needs its own key to keep the references apart.
    /// </summary>
    [ForeignKey(nameof(ContractorConsentId))]
    public IConsent? ContractorConsent { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    #region TransitRoute

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion

    /// <summary>
    /// Approval can be attributed to an employee, an employer or both, since each has its own
    /// nullable key.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    #region EntityProcessingBase

    [ForeignKey(nameof(CreatedByUserId))] public IUser? CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))] public IUser? ModifiedByUser { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))] public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Uses the same property names as the entity's navigations, but each is a short Dto instead of an
/// interface type, so nested objects serialize in their short form.
/// </summary>
public class BiddingCommonDto : BiddingCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public ConsentCommonShortDto? ContractorConsent { get; set; }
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
/// Declares nothing of its own, so it carries only the inherited scalars and ids, with no nested
/// objects.
/// </summary>
public class BiddingCommonShortDto : BiddingCommonBase
{
    // Note !!! POST, PATCH, PUT, GET(Multiple) & all other methods return ..ShortDto objects
    // to produce FK objects in a short format in JSON body
}

/// <summary>
/// Same shape as BiddingCommonShortDto: only the inherited base members.
/// </summary>
public class BiddingCommonModel : BiddingCommonBase
{
    // see note above in BiddingCommonShortDto region
}
