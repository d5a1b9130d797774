/*
 * Describes a watch-list record in four shapes that share one abstract base of stored fields with
 * a fixed consent key. WatchListCommon is the entity form: it adds navigation properties typed as
 * interfaces, each tied by a ForeignKey attribute to a Guid key in the base. WatchListCommonDto
 * mirrors those same navigations one for one, but as short DTO types with no key attributes.
 * WatchListCommonShortDto and WatchListCommonModel add nothing, so they carry only the base fields
 * with no nested objects. A new key added to the base therefore needs matching navigation members
 * in both the entity and the full DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Holds every scalar column, so all four watch-list shapes read and write the same keys and
    /// flags.
    /// </summary>
    public abstract class WatchListCommonBase : MainSubCategoryBaseEntity, IWatchList
    {
        /// <summary>
        /// Fixed at 10522; the setter ignores assignments, so no derived shape can change the value
        /// through this property.
        /// </summary>
        public override int ConsentKey
        {
            get { return 10522; }
            set { }
        }
    
        /// <summary>
        /// SubcategoryTypeId backs the SubcategoryType navigation. The SubCategoryId that
        /// SubCategory's attribute names is declared on neither class here, so it is inherited from
        /// the base entity.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        
        public Guid? UserId { get; set; }
        


        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Only WatcherConsentId has a navigation in WatchListCommon; WatcherId stays a bare key
        /// with no linked object.
        /// </summary>
        public Guid? WatcherConsentId { get; set; }
        public Guid? WatcherId { get; set; }
    
        /// <summary>
        /// Proposer, transaction and object each come as a consent key, which has a navigation,
        /// plus a plain id, which does not.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public Int32? Priority { get; set; }
        public string ReplyToQueue { get; set; }

      //Persistence Parameters
        public bool? IsPersisted {get; set; }


        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public Int32? AccountingKey { get; set; }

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
              
        /// <summary>
        /// These flags are independent nullable booleans; nothing here requires that exactly one of
        /// goods, service or product be set.
        /// </summary>
        public bool? IsAccount { get; set; }
        /// <summary>
        /// Goods, Service, Product
        /// </summary>
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// The store assigns both values as identity columns when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        
        /// <summary>
        /// Authorship can be recorded three ways, by user, by employee or by employer, and each key
        /// has its own navigation in WatchListCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }


        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each navigation's ForeignKey attribute names a Guid property by string, so renaming a key in
    /// the base breaks the link unless the attribute text changes too.
    /// </summary>
    public class WatchListCommon : WatchListCommonBase, IMainSubCategoryBaseEntity
    {
       
        /// <summary>
        /// Both point to ISubCategory through separate keys, so one record can link two different
        /// subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }


        [ForeignKey("UserId")]
        public IUser User { get; set; }

        [ForeignKey("WatcherConsentId")]
        public IConsent WatcherConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent{ get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// These context links, and the two status links below, are optional because their keys are
        /// nullable.
        /// </summary>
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
        /// Approval is recorded by employee or by employer; IsApproved and ApprovedOn in the base
        /// are set separately from these links.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }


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
    /// Its property names and count match WatchListCommon's navigations exactly, 22 in all, with
    /// each nested object reduced to its short DTO type.
    /// </summary>
    public class WatchListCommonDto : WatchListCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }

        public UserCommonShortDto User { get; set; }

        public ConsentCommonShortDto WatcherConsent { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent{ get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
         public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries only the base fields with no nested objects; the empty
    /// constructor just makes the parameterless form explicit.
    /// </summary>
    public class WatchListCommonShortDto : WatchListCommonBase
    {
        public WatchListCommonShortDto()
        {
        }
    }


    /// <summary>
    /// Like the short DTO, it adds nothing beyond the base fields.
    /// </summary>
    public class WatchListCommonModel : WatchListCommonBase
    {
        public WatchListCommonModel()
        {
        }
    }

    
}
