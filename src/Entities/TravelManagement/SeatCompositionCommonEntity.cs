/*
 * Defines how a seat composition is stored and passed around: the seating classes it offers,
 * capacity and attendee limits, consent and policy links, message routing fields, state, and audit
 * links. An abstract base holds every scalar column and foreign-key id. The entity adds a
 * navigation property for each id and ties them together with ForeignKey. The DTO replaces those
 * navigations with short summary DTOs under the same property names, while the short DTO and the
 * model reuse the base unchanged.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.HireManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TravelManagement;

using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    /// <summary>
    /// Shared by the entity, the DTO, the short DTO and the model, so a property added here appears
    /// in all four.
    /// </summary>
    public abstract class SeatCompositionCommonBase : MainSubCategoryBaseEntity, ISeatComposition
    {
        /// <summary>
        /// The getter always returns the same constant and the setter discards its value, so after
        /// ConsentKey = 5 the property still reads the constant; every seat composition reports one
        /// key.
        /// </summary>
        public override int ConsentKey
        {
            get => 40424;
            set { }
        }

        public Guid? SubcategoryTypeId { get; set; }


        /// <summary>
        /// Marked as a database-generated identity, so the number is produced by the database when
        /// the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeatCompositionNo { get; set; }


        public Guid? ClassLevelId { get; set; }

        public Guid? SellerId { get; set; }

        /// <summary>
        /// TotalCapacity, MaxAttendees and MinAttendees are non-nullable ints, so a value that is
        /// never set reads as 0 rather than null.
        /// </summary>
        public int TotalCapacity { get; set; }

        /// <summary>
        /// The seat class flags are nullable bools, so null is kept distinct from false.
        /// </summary>
        public bool? IsFirstClasseseats { get; set; }

        public bool? IsBusinessClasseseats { get; set; }
        public bool? IsEconomyClasseseats { get; set; }

        public bool? IsSecondClasseseats { get; set; }
        public bool? IsOtherClasseseats { get; set; }
        public bool? IsStandingSpaces { get; set; }
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// InfographicType is non-nullable, so a new instance holds the enum's zero-valued member
        /// until it is assigned.
        /// </summary>
        public InfographicType Infographic { get; set; }


        #region "Consent & Policies"
        /// <summary>
        /// Each consent id sits beside a separate subject id: ProposerId, TransactionId and
        /// ObjectId. Only the consent ids and PrivacyPolicyId get navigation properties in the
        /// entity; the subject ids stay bare Guids.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        #endregion

        #region  IContract

        /// <summary>
        /// Mapped to the PostgreSQL jsonb column type, so the string must hold valid JSON for the
        /// database to accept the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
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
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are identity columns generated by the database on insert, in the same
        /// way as SeatCompositionNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is non-nullable, so an instance that never sets it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
    #region Entity



    /// <summary>
    /// Adds one navigation for each foreign-key id in the base. Each ForeignKey attribute names its
    /// id property as a string, so renaming an id also means changing that string.
    /// </summary>
    public class SeatCompositionCommon : SeatCompositionCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        #region  IMainSubCategoryBaseEntity

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        public IClassLevel? ClassLevel { get; set; }

        [ForeignKey("SellerId")]
        public ISeller? Seller { get; set; }

        #region "Consent & Policies"

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }


        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        #endregion
        #region "Contract & StateManagement"
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        #endregion
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification can each be linked to a user, an employee and an employer
        /// independently, and every one of these links is optional.
        /// </summary>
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
        #endregion
    }
    #endregion Entity

    #region BaseModel

    /// <summary>
    /// Swaps each entity navigation for a short summary DTO with the same property name, so related
    /// records come as flat summaries instead of the interface-typed navigations.
    /// </summary>
    public class SeatCompositionCommonDto : SeatCompositionCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ClassLevelCommonShortDto? ClassLevel { get; set; }
        public SellerCommonShortDto? Seller { get; set; }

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
    /// Adds nothing to the base, so it carries all scalar columns and ids but no related summaries.
    /// </summary>
    public class SeatCompositionCommonShortDto : SeatCompositionCommonBase
    {
    }

    /// <summary>
    /// Like the short DTO, an empty subclass with exactly the base members.
    /// </summary>
    public class SeatCompositionCommonModel : SeatCompositionCommonBase
    {
    }

    #endregion BaseModel
}
