/*
 * Defines the data shape of a footer web component: an abstract base holds every scalar column and
 * foreign-key id, and four concrete types derive from it. FooterCommon adds interface-typed
 * related records, each bound to one of the base's id columns through a ForeignKey attribute that
 * names the column by string. FooterCommonDto mirrors those related records with short DTO types.
 * FooterCommonShortDto and FooterCommonModel add nothing. So the base's id columns are the link
 * between each related-record object and its key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WebComponentManagement
{
    /// <summary>
    /// Every scalar and key column lives here once, so the entity and its DTOs keep the same
    /// fields. A column added here shows up in all four derived types.
    /// </summary>
    public abstract class FooterCommonBase : MainSubCategoryBaseEntity, IFooter
    {
        /// <summary>
        /// The getter always returns 10202 and the setter throws the assigned value away. Writing,
        /// for example, 5 and reading it back still gives 10202, whether the write comes from code
        /// or from copying another object.
        /// </summary>
        public override  int ConsentKey { get => 10202; set { } }
        /// <summary>
        /// FooterCommon binds its SubcategoryType record to this id by the string
        /// "SubcategoryTypeId". Renaming the property without changing that string breaks the
        /// binding, and the compiler won't catch it.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        //Make Type
        public Guid? MakeId { get; set; }
        public Guid? AddressId { get; set; }
        public Guid? ContactId { get; set; }
        public Guid? PhoneNumberId { get; set; }
        public Guid? SocialMediaId { get; set; }
        public Guid? FooterLinkingId { get; set; }
      
        public string Description{ get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? MinSlideSpeed { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? MaxSlideSpeed { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? DefaultSlideSpeed { get; set; }
        public string SpeedUnit { get; set; }
        /// <summary>
        /// These size limits are plain nullable numbers with no range checks. A null means no value
        /// is set, which is different from zero.
        /// </summary>
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string ViewportSize{ get; set; }
        public int? ViewportMinSize{ get; set; }
        public int? ViewportMaxSize{ get; set; }
        /// <summary>
        /// Set in code and sent on insert, so a new footer starts at zero views.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }
        public bool? IsFootBar { get; set; }
        public string HtmlCSS{ get; set; }
        public string HtmlJson{ get; set; }
        public string HtmlData{ get; set; }
        public string HtmlCode{ get; set; }
        public string ImagePath{ get; set; }
        public string Icon { get; set; }       
        /// <summary>
        /// Non-nullable enum, so a new instance starts at the enum's zero value unless it is set.
        /// </summary>
        public InfographicType Infographic { get; set; } 

        /// <summary>
        /// Of the ids in this group, only PrivacyPolicyId and the three consent ids get a
        /// related-record object in FooterCommon. ProposerId, TransactionId and ObjectId stay bare
        /// ids.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// The jsonb column type means the database parses this string as JSON on write. Text that
        /// isn't valid JSON is rejected when the change is saved, not when the property is set.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <summary>
        /// These messaging fields are stored as ordinary columns. No code in these classes reads
        /// them or acts on them.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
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
        /// CurrentState is a non-nullable int, so an unset footer reads as 0. The status ids beside
        /// it are nullable and read as null instead.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification{ get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two ApprovedBy ids are all set separately. No rule here
        /// keeps them consistent with each other.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn{ get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId come from the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These four flags and Timestamp are non-nullable. Unset, the flags read false and
        /// Timestamp reads DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; } 
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; } 
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; } 
    }

    /// <summary>
    /// Each related record is typed as an interface and tied to its id by a ForeignKey string. The
    /// id column and the object describe the same link, so the two must agree.
    /// </summary>
    public class FooterCommon : FooterCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory are both ISubCategory, but they are bound to different
        /// key columns. They are two separate references.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        //Make Type
        [ForeignKey("MakeId")]
        public IMake Make { get; set; }
        [ForeignKey("AddressId")]
        public IAddress Address { get; set; }
        [ForeignKey("ContactId")]
        public IContact Contact { get; set; }
        [ForeignKey("PhoneNumberId")]
        public IPhoneNumber PhoneNumber { get; set; }
        [ForeignKey("SocialMediaId")]
        public ISocialMedia SocialMedia { get; set; }
        [ForeignKey("FooterLinkingId")]
        public ILinkingKey FooterLinking { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent references share one interface type. Only their ForeignKey names tell
        /// proposer, transaction and object consent apart.
        /// </summary>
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
        /// <summary>
        /// Each audit action (approved, created, modified) has both an employee reference and an
        /// employer reference. Both are nullable, and nothing here requires either one.
        /// </summary>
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
    /// Each property has the same name as a related record in FooterCommon but uses a short DTO
    /// type. The inherited id columns travel alongside these objects.
    /// </summary>
    public class FooterCommonDto : FooterCommonBase
    {
        /// <summary>
        /// Each of these may be null, for example when the matching id in the base is null.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        //Make Type
        public MakeCommonShortDto? Make { get; set; }
        public AddressCommonShortDto? Address { get; set; }
        public ContactCommonShortDto? Contact { get; set; }
        public PhoneNumberCommonShortDto? PhoneNumber { get; set; }
        public SocialMediaCommonShortDto? SocialMedia { get; set; }
        public LinkingKeyCommonShortDto? FooterLinking { get; set; }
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
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members, so it carries only the base's scalar fields and ids, with no
    /// related-record objects.
    /// </summary>
    public class FooterCommonShortDto : FooterCommonBase
    {
    }

    /// <summary>
    /// Like FooterCommonShortDto, it adds nothing to the base's columns.
    /// </summary>
    public class FooterCommonModel : FooterCommonBase
    {
    }
}
