/*
 * Defines the stored shape of a media engagement record and three classes that reuse it. The
 * abstract base holds all the scalar data: nullable Guid keys to related records, posting and
 * engagement figures, message routing fields, approval data, version and sync counters, and audit
 * ids. It also pins ConsentKey to a fixed value. MediaEngagementCommon adds navigation properties,
 * each tied by a ForeignKey attribute to one of the base's Guid keys. The Dto swaps those
 * navigations for nullable short DTOs under the same names. The ShortDto and Model add nothing and
 * carry only the base scalars, so a change to a base property reaches all four classes at once.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{

	#region MediaEngagementCommonBase...

	/// <summary>
	/// A base media engagement entity.
	/// </summary>
	public abstract class MediaEngagementCommonBase : MainSubCategoryBaseEntity, IMediaEngagement
	{
		#region Public properties...

		/// <inheritdoc />
		public override int ConsentKey
		{
			// The getter returns a constant, so every instance of these classes reports 90113
			// whatever data was loaded into it. The meta message and phone number bases each use
			// their own constant in the same way.
			get { return 90113; }
			// The setter keeps the property writable for the base contract but throws the value
			// away. After `e.ConsentKey = 5`, reading it back still gives 90113, and a mapper or
			// materializer that assigns it changes nothing.
			set { return; }
		}

		/// <inheritdoc />
        public Guid? SubcategoryTypeId
		{
			// MediaEngagementCommon names this property by string in the ForeignKey attribute on
			// SubcategoryType. Renaming it means changing that string as well, or the navigation
			// loses its key.
			get;
			set;
		}

        /// <inheritdoc />
        public Guid? SubjectMatterConsentId
        {
            // This key backs the SubjectMatterConsent navigation. SubjectMatterId and
            // SubjectMatterName, just below, have no navigation in this file, so they are stored
            // only as given.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? SubjectMatterId { get; set; }

        /// <inheritdoc />
        public string SubjectMatterName { get; set; }

        /// <inheritdoc />
        public Guid? DispatcherConsentId { get; set; }

        /// <inheritdoc />
        public Guid? DispatcherId { get; set; }

        /// <inheritdoc />
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? PostDate { get; set; }

        /// <inheritdoc />
        public DateTime? EngagementDate  { get; set; }

        /// <inheritdoc />
        public int? EngagementCount { get; set; }

        /// <inheritdoc />
        public int? Impression { get; set; }

        /// <inheritdoc />
        public string ImagePath
		{
			// ImagePath, Icon and Infographic are plain values with no attributes, so they map by
			// convention.
			get;
			set;
		}

        /// <inheritdoc />
        public string Icon { get; set; }

        /// <inheritdoc />
        public InfographicType Infographic { get; set; }

        /// <inheritdoc />
        public Guid? ProposerConsentId
        {
            // Proposer, Transaction and Object each come as a pair. The ...ConsentId half has a
            // navigation in MediaEngagementCommon, while the plain ...Id half has none here.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ProposerId
        {
            // ProposerId has no ForeignKey attribute pointing at it in this file, so nothing here
            // links it to another record.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? TransactionConsentId
        {
            // TransactionConsentId backs the TransactionConsent navigation. Null means the record
            // has no such link, and the navigation then loads as null.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? TransactionId
        {
            // TransactionId is a free Guid with no navigation in this file.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ObjectConsentId
        {
            // ObjectConsentId backs ObjectConsent, the last of the three consent pairs.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ObjectId
        {
            // ObjectId has no navigation in this file.
            get;
            set;
        }

        /// <inheritdoc />
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <inheritdoc />
        public string ExchangeName { get; set; }

        /// <inheritdoc />
        public string RoutingKey { get; set; }

        /// <inheritdoc />
        public string Headers { get; set; }

        /// <inheritdoc />
        public string MessageType { get; set; }

        /// <inheritdoc />
        public int? Priority { get; set; }

        /// <inheritdoc />
        public string ReplyToQueue { get; set; }

        /// <inheritdoc />
        public bool? IsPersisted { get; set; }

        /// <inheritdoc />
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        /// <inheritdoc />
        public int? AccountingKey { get; set; }

        /// <inheritdoc />
        public Guid? ParentCorrelationId { get; set; }

        /// <inheritdoc />
        public Guid? CorrelationId { get; set; }

        /// <inheritdoc />
        public Guid? TrackingNumber { get; set; }

        /// <inheritdoc />
        public Guid? ActionId { get; set; }

        /// <inheritdoc />
        public Guid? EventId { get; set; }

        /// <inheritdoc />
        public Guid? ActivityId { get; set; }

        /// <inheritdoc />
        public Guid? ContractId { get; set; }

        /// <inheritdoc />
        public int CurrentState { get; set; }

        /// <inheritdoc />
        public Guid? CurrentStatusId { get; set; }

        /// <inheritdoc />
        public Guid? CurrentCommStatusId { get; set; }

        /// <inheritdoc />
        public Certification Certification { get; set; }

        /// <inheritdoc />
        public bool? IsRequisite { get; set; }

        /// <inheritdoc />
        public bool? IsApproved { get; set; }

        /// <inheritdoc />
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <inheritdoc />
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <inheritdoc />
        public Guid? ApprovedByEmployerId { get; set; }

        /// <inheritdoc />
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        
        /// <inheritdoc />
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
    
        /// <inheritdoc />
        public bool IsBroadcast { get; set; }

        /// <inheritdoc />
        public DateTime Timestamp { get; set; }

        /// <inheritdoc />
        public bool IsDownload { get; set; }

        /// <inheritdoc />
        public bool IsDeltaServe { get; set; }

        /// <inheritdoc />
        public Guid? CreatedByUserId
        {
            // The user, employee and employer ids each come twice, once for creation and once for
            // change, and each has a matching navigation in MediaEngagementCommon. These classes
            // only store the ids; nothing here sets them.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ModifiedByUserId
        {
            // ModifiedByUserId is the key named by the ModifiedByUser navigation. Keep the two
            // names in step when renaming.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? CreatedByEmployeeId { get; set; }

        /// <inheritdoc />
        public Guid? CreatedByEmployerId { get; set; }

        /// <inheritdoc />
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <inheritdoc />
        public Guid? ModifiedByEmployerId { get; set; }
    
    #endregion // Public properties...

	/// <summary>
	/// Instantiate a MediaEngagementCommonBase.
	/// </summary>
	protected MediaEngagementCommonBase() {}
    }
	#endregion // MediaEngagementCommonBase...


	#region MediaEngagementCommon...

	/// <summary>
	/// A full media engagement entity.
	/// </summary>
	public class MediaEngagementCommon : MediaEngagementCommonBase
	{
		#region Public properties...

		/// <summary>
		/// SubcategoryType and SubCategory share the type ISubCategory. Only their ForeignKey
		/// strings keep them apart (SubcategoryTypeId for this one, SubCategoryId for the next), so
		/// the two may point at different subcategory rows.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// The key is named only by string. It must match a property on this type's hierarchy
        /// exactly, and its casing differs from SubcategoryTypeId ("SubCategory" versus
        /// "Subcategory").
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Several navigations here target IConsent. Entity Framework cannot tell them apart by
        /// convention, so each one needs its own ForeignKey attribute.
        /// </summary>
        [ForeignKey("SubjectMatterConsentId")]
        public IConsent? SubjectMatterConsent { get; set; }

        /// <summary>
        /// The navigation name EmailDispatcherConsent does not match the prefix of its key
        /// DispatcherConsentId, so only this attribute links the two. DispatcherId has no
        /// navigation.
        /// </summary>
        [ForeignKey("DispatcherConsentId")]
        public IConsent? EmailDispatcherConsent { get; set; }

        /// <summary>
        /// Like the next two consent navigations, this one is nullable, matching its nullable Guid
        /// key.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId are nullable Guids. A record may lack any
        /// of these links, and the matching navigation then stays null after loading.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are two separate status links. The integer
        /// CurrentState in the base has no navigation at all.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// The approval navigations point at the ids in the base. IsApproved and ApprovedOn sit
        /// beside them, and nothing in these classes keeps the flag, the date and the approver in
        /// agreement.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// The audit navigations come in two sets of three, one for creation and one for change.
        /// Each set has a user, an employee and an employer, each tied to its own Guid key in the
        /// base.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        /// <summary>
        /// The employee and employer navigations for creation and change mirror the user pair
        /// above. Each attribute string must match its base property name exactly.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion // Public properties...

        #region Constructors...

        /// <summary>
        /// Instantiate a MediaEngagementCommon
        /// </summary>
        public MediaEngagementCommon() : base()
		{}

        #endregion // Constructors...
    }
    #endregion // MediaEngagementCommon...


    #region MediaEngagementCommonDto...
    /// <summary>
    /// The Dto for an MediaEngagementCommon.
    /// </summary>
    public class MediaEngagementCommonDto : MediaEngagementCommonBase
    {
        #region Public properties...

        /// <inheritdoc />
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <inheritdoc />
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <inheritdoc />
        public ConsentCommonShortDto? SubjectMatterConsent { get; set; }

        /// <inheritdoc />
        public ConsentCommonShortDto? EmailDispatcherConsent { get; set; }

        /// <inheritdoc />
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <inheritdoc />
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <inheritdoc />
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <inheritdoc />
        public ActionCommonShortDto? Action { get; set; }

        /// <inheritdoc />
        public EventCommonShortDto? Event { get; set; }

        /// <inheritdoc />
        public ActivityCommonShortDto? Activity { get; set; }

        /// <inheritdoc />
        public ContractCommonShortDto? Contract { get; set; }

        /// <inheritdoc />
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <inheritdoc />
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <inheritdoc />
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <inheritdoc />
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <inheritdoc />
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <inheritdoc />
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <inheritdoc />
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <inheritdoc />
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <inheritdoc />
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <inheritdoc />
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion // Public properties...
    }
    #endregion // MediaEngagementCommonDto...


    #region MediaEngagementCommonShortDto...
    /// <summary>
    /// The short Dto for an MediaEngagementCommon.
    /// </summary>
    public class MediaEngagementCommonShortDto : MediaEngagementCommonBase
    {
        #region Public properties...
        #endregion // Public properties...
    }
    #endregion // MediaEngagementCommonShortDto...


    #region MediaEngagementCommonModel...
    /// <summary>
    /// The algorithmic model for an MediaEngagementCommon.
    /// </summary>
    public class MediaEngagementCommonModel : MediaEngagementCommonBase
    {
        #region Public properties...
        #endregion // Public properties...
    }
    #endregion // MediaEngagementCommonModel...
}
