/*
 * Defines the stored shape of a meta message record: a heading and message text, each with a
 * nullable integer LingoKey beside it, plus the same routing, approval, version, sync and audit
 * fields as the other communication bases. The abstract base pins ConsentKey to its own constant
 * and holds every scalar column. MetaMessageCommon adds ForeignKey-bound navigations for the
 * related records. Unlike the media engagement entity, it has no subject matter or dispatcher
 * links. The Dto replaces those navigations with nullable short DTOs of the same names, and the
 * ShortDto and Model add nothing, carrying only the base scalars.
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

	#region MetaMessageCommonBase...

	/// <summary>
	/// A base meta message entity.
	/// </summary>
	public abstract class MetaMessageCommonBase : MainSubCategoryBaseEntity, IMetaMessage
	{
		#region Public properties...

		/// <inheritdoc />
		public override int ConsentKey
		{
			// A constant getter: every instance of these classes reports 90114, which keeps this
			// type's key distinct from the 90113 and 90101 used by the sibling bases.
			get { return 90114; }
			// Assignments are dropped, so `m.ConsentKey = 1` leaves the value at 90114. Code that
			// writes the property through the base type sees no effect and no error.
			set { return; }
		}

		/// <inheritdoc />
        public Guid? SubcategoryTypeId
		{
			// MetaMessageCommon's SubcategoryType navigation names this key by string, so a rename
			// must update that attribute too.
			get;
			set;
		}

        /// <inheritdoc />
        public string Heading { get; set; }

        /// <inheritdoc />
        public int? HeadingLingoKey { get; set; }

        /// <inheritdoc />
        public string Message { get; set; }

        /// <inheritdoc />
        public int? MessageLingoKey { get; set; }

        /// <inheritdoc />
        public string ImagePath
		{
			// Image, icon and infographic values have no attributes and map by convention.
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
            // ProposerConsentId is the key for the ProposerConsent navigation. Its partner
            // ProposerId has no navigation here.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ProposerId
        {
            // ProposerId is stored as given, with nothing in this file relating it to another
            // record.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? TransactionConsentId
        {
            // TransactionConsentId backs TransactionConsent. When it is null, that navigation
            // loads as null.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? TransactionId
        {
            // TransactionId has no navigation in this file.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ObjectConsentId
        {
            // ObjectConsentId backs ObjectConsent, the third consent navigation.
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
            // Creation and change are each recorded with three ids (user, employee and employer),
            // and each id has its own navigation in MetaMessageCommon. These classes only store
            // them.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ModifiedByUserId
        {
            // ModifiedByUserId is named as a string by the ModifiedByUser navigation, so the two
            // names must stay identical.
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
	/// Instantiate a MetaMessageCommonBase.
	/// </summary>
	protected MetaMessageCommonBase() {}
    }
	#endregion // MetaMessageCommonBase...


	#region MetaMessageCommon...

	/// <summary>
	/// A full meta message entity.
	/// </summary>
	public class MetaMessageCommon : MetaMessageCommonBase
	{
		#region Public properties...

		/// <summary>
		/// SubcategoryType and SubCategory share a target type. Only their ForeignKey strings
		/// separate them, so they can refer to different subcategories.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is matched by exact string to a property in the type hierarchy, and its
        /// casing differs from SubcategoryTypeId.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Three navigations target IConsent here. Without an attribute on each, Entity Framework
        /// could not pair them with their keys.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// The action, event, activity and contract keys are nullable Guids. A record may lack any
        /// of these links, and the navigation then stays null.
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
        /// CurrentStatus and CurrentCommStatus are independent links, and the integer CurrentState
        /// in the base stands apart from both.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// The approver navigations are nullable, like their keys. IsApproved and ApprovedOn in the
        /// base are not checked against them here.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// The audit navigations come in two groups of three, user, employee and employer, one
        /// group for creation and one for change.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        /// <summary>
        /// The employee and employer navigations for creation and change must keep their attribute
        /// strings in step with the base property names.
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
        /// Instantiate a MetaMessageCommon
        /// </summary>
        public MetaMessageCommon() : base()
		{}

        #endregion // Constructors...
    }
    #endregion // MetaMessageCommon...


    #region MetaMessageCommonDto...
    /// <summary>
    /// The Dto for an MetaMessageCommon.
    /// </summary>
    public class MetaMessageCommonDto : MetaMessageCommonBase
    {
        #region Public properties...

        /// <inheritdoc />
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <inheritdoc />
        public SubCategoryCommonShortDto? SubCategory { get; set; }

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
    #endregion // MetaMessageCommonDto...


    #region MetaMessageCommonShortDto...
    /// <summary>
    /// The short Dto for an MetaMessageCommon.
    /// </summary>
    public class MetaMessageCommonShortDto : MetaMessageCommonBase
    {
        #region Public properties...
        #endregion // Public properties...
    }
    #endregion // MetaMessageCommonShortDto...


    #region MetaMessageCommonModel...
    /// <summary>
    /// The algorithmic model for an MetaMessageCommon.
    /// </summary>
    public class MetaMessageCommonModel : MetaMessageCommonBase
    {
        #region Public properties...
        #endregion // Public properties...
    }
    #endregion // MetaMessageCommonModel...
}
