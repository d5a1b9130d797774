#region: -> using directives ( System, Microsoft, Thirdparty, Project ) <-
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

#endregion: -> using directives ( System, Microsoft, Thirdparty, Project ) <-

#pragma warning disable 1591 //disable warnings for XML comments

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
#region: -> SportFormatCommon <-
/// <summary>
/// SportFormatCommon common model for exporting.
/// </summary>
public class SportFormatCommon : SportFormatCommonBase, IMainSubCategoryBaseEntity
{
#region: -> navigation props <-

/// <summary>
/// Gets or sets the Subcategory Type. 
/// </summary>
[ForeignKey("SubcategoryTypeId")]
public ISubCategory? SubcategoryType { get; set; }

/// <summary>
/// Gets or sets the Sub-category. 
/// </summary>
[ForeignKey("SubCategoryId")]
public ISubCategory? SubCategory { get; set; }

/// <summary>
/// Gets or sets the Currency. 
/// </summary>
[ForeignKey("CurrencyId")]
public ICurrency? Currency { get; set; }

/// <summary>
/// Gets or sets the Merchandise. 
/// </summary>
[ForeignKey("MerchandisesId")]
public IMerchandise? Merchandise { get; set; }

/// <summary>
/// Gets or sets the Catalogue. 
/// </summary>
[ForeignKey("CatalogueId")]
public ICatalogue? Catalogue { get; set; }

/// <summary>
/// Gets or sets the SubWizardConsent. 
/// </summary>
[ForeignKey("SubWizardConsentId")]
public IConsent? SubWizardConsent { get; set; }

/// <summary>
/// Gets or sets the ChoiceLabel. 
/// </summary>
[ForeignKey("ChoiceLabelId")]
public IChoice? ChoiceLabel { get; set; }

/// <summary>
/// Gets or sets the ScaleBase. 
/// </summary>
[ForeignKey("ScaleBaseId")]
public IScaleBase? ScaleBase { get; set; }

/// <summary>
/// Gets or sets the ChildCatalogue. 
/// </summary>
[ForeignKey("ChildCatalogueId")]
public ICatalogue? ChildCatalogue { get; set; }

/// <summary>
/// Gets or sets the ServiceHour. 
/// </summary>
[ForeignKey("ServiceHourId")]
public IServiceHour? ServiceHour { get; set; }

/// <summary>
/// Gets or sets the WorkingShift. 
/// </summary>
[ForeignKey("WorkingShhiftId")]
public IWorkingShift? WorkingShift { get; set; }

/// <summary>
/// Gets or sets the LinkIn. 
/// </summary>
[ForeignKey("LinkInId")]
public ILinkingKey? LinkIn { get; set; }

/// <summary>
/// Gets or sets the LinkOut. 
/// </summary>
[ForeignKey("LinkOutId")]
public ILinkingKey? LinkOut { get; set; }

/// <summary>
/// Gets or sets the Privacy Policy. 
/// </summary>
[ForeignKey("PrivacyPolicyId")]
public IPrivacyPolicy? PrivacyPolicy { get; set; }

/// <summary>
/// Gets or sets the Proposer Consent Category. 
/// </summary>
[ForeignKey("ProposerConsentId")]
public IConsent? ProposerConsent { get; set; }

/// <summary>
/// Gets or sets the Transaction Consent Category. 
/// </summary>
[ForeignKey("TransactionConsentId")]
public IConsent? TransactionConsent { get; set; }

/// <summary>
/// Gets or sets the Object Consent Category. 
/// </summary>
[ForeignKey("ObjectConsentId")]
public IConsent? ObjectConsent { get; set; }

/// <summary>
/// Gets or sets the Current Action in context.
/// </summary>
[ForeignKey("ActionId")]
public IAction? Action { get; set; }

/// <summary>
/// Gets or sets the Current Event in context.
/// </summary>
[ForeignKey("EventId")]
public IEvent? Event { get; set; }

/// <summary>
/// Gets or sets the Current Activity in context.
/// </summary>
[ForeignKey("ActivityId")]
public IActivity? Activity { get; set; }

/// <summary>
/// Gets or sets the Current Contract in context.
/// </summary>
[ForeignKey("ContractId")]
public IContract? Contract { get; set; }

/// <summary>
/// Gets or sets the Current Status in context.
/// </summary>
[ForeignKey("CurrentStatusId")]
public IStatus? CurrentStatus { get; set; }

/// <summary>
/// Gets or sets the Current CommStatus in context.
/// </summary>
[ForeignKey("CurrentCommStatusId")]
public ICommStatus? CurrentCommStatus { get; set; }

/// <summary>
/// Approved by Employee ShortDto.
/// </summary>
[ForeignKey("ApprovedByEmployeeId")]
public IEmployee? ApprovedByEmployee { get; set; }

/// <summary>
/// Approved by Employer ShortDto.
/// </summary>
[ForeignKey("ApprovedByEmployerId")]
public IEmployer? ApprovedByEmployer { get; set; }

/// <summary>
/// Gets or sets the User ShortDto who created the entity.
/// </summary>
[ForeignKey("CreatedByUserId")]
public IUser? CreatedByUser { get; set; }
/// <summary>
/// Gets or sets the User ShortDto who modified the entity.
/// </summary>
[ForeignKey("ModifiedByUserId")]
public IUser? ModifiedByUser { get; set; }

/// <summary>
/// Gets or sets the Employee ShortDto who created the entity.
/// </summary>
[ForeignKey("CreatedByEmployeeId")]
public IEmployee? CreatedByEmployee { get; set; }

/// <summary>
///    Gets or sets the Employer ShortDto who created the entity.
/// </summary>
[ForeignKey("CreatedByEmployerId")]
public IEmployer? CreatedByEmployer { get; set; }
 
/// <summary>
///    Gets or sets the Employee ShortDto who modified the entity.
/// </summary>
[ForeignKey("ModifiedByEmployeeId")]
public IEmployee? ModifiedByEmployee { get; set; }

/// <summary>
///    Gets or sets the Employer ShortDto who modified the entity.
/// </summary>
[ForeignKey("ModifiedByEmployerId")]
public IEmployer? ModifiedByEmployer { get; set; }            
            

#endregion: -> navigation props <-
}
#endregion: -> SportFormatCommon <-

#region: -> SportFormatCommonDto <-
/// <summary>
/// SportFormatCommon common model for exporting.
/// </summary>
public class SportFormatCommonDto : SportFormatCommonBase
{
#region: -> dtos props <-

/// <summary>
/// Gets or sets the Subcategory Type.ShortDto. 
/// </summary>
public SubCategoryCommonShortDto? SubcategoryType { get; set; }

/// <summary>
/// Gets or sets the Sub-category.ShortDto. 
/// </summary>
public SubCategoryCommonShortDto? SubCategory { get; set; }

/// <summary>
/// Gets or sets the Currency.ShortDto. 
/// </summary>
public CurrencyCommonShortDto? Currency { get; set; }

/// <summary>
/// Gets or sets the Merchandise.ShortDto. 
/// </summary>
public MerchandiseCommonShortDto? Merchandise { get; set; }

/// <summary>
/// Gets or sets the Catalogue.ShortDto. 
/// </summary>
public CatalogueCommonShortDto? Catalogue { get; set; }

/// <summary>
/// Gets or sets the SubWizardConsent.ShortDto. 
/// </summary>
public ConsentCommonShortDto? SubWizardConsent { get; set; }

/// <summary>
/// Gets or sets the ChoiceLabel.ShortDto. 
/// </summary>
public ChoiceCommonShortDto? ChoiceLabel { get; set; }

/// <summary>
/// Gets or sets the ScaleBase.ShortDto. 
/// </summary>
public ScaleBaseCommonShortDto? ScaleBase { get; set; }

/// <summary>
/// Gets or sets the ChildCatalogue.ShortDto. 
/// </summary>
public CatalogueCommonShortDto? ChildCatalogue { get; set; }

/// <summary>
/// Gets or sets the ServiceHour.ShortDto. 
/// </summary>
public ServiceHourCommonShortDto? ServiceHour { get; set; }

/// <summary>
/// Gets or sets the WorkingShift.ShortDto. 
/// </summary>
public WorkingShiftCommonShortDto? WorkingShift { get; set; }

/// <summary>
/// Gets or sets the LinkIn.ShortDto. 
/// </summary>
public LinkingKeyCommonShortDto? LinkIn { get; set; }

/// <summary>
/// Gets or sets the LinkOut.ShortDto. 
/// </summary>
public LinkingKeyCommonShortDto? LinkOut { get; set; }

/// <summary>
/// Gets or sets the Privacy Policy.ShortDto. 
/// </summary>
public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

/// <summary>
/// Gets or sets the Proposer Consent Category.ShortDto. 
/// </summary>
public ConsentCommonShortDto? ProposerConsent { get; set; }

/// <summary>
/// Gets or sets the Transaction Consent Category.ShortDto. 
/// </summary>
public ConsentCommonShortDto? TransactionConsent { get; set; }

/// <summary>
/// Gets or sets the Object Consent Category.ShortDto. 
/// </summary>
public ConsentCommonShortDto? ObjectConsent { get; set; }

/// <summary>
/// Gets or sets the Current Action.ShortDto in context.
/// </summary>
public ActionCommonShortDto? Action { get; set; }

/// <summary>
/// Gets or sets the Current Event.ShortDto in context.
/// </summary>
public EventCommonShortDto? Event { get; set; }

/// <summary>
/// Gets or sets the Current Activity.ShortDto in context.
/// </summary>
public ActivityCommonShortDto? Activity { get; set; }

/// <summary>
/// Gets or sets the Current Contract.ShortDto in context.
/// </summary>
public ContractCommonShortDto? Contract { get; set; }

/// <summary>
/// Gets or sets the Current Status.ShortDto in context.
/// </summary>
public StatusCommonShortDto? CurrentStatus { get; set; }

/// <summary>
/// Gets or sets the Current CommStatus.ShortDto in context.
/// </summary>
public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

/// <summary>
/// Approved by Employee ShortDto.
/// </summary>
public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

/// <summary>
/// Approved by Employer ShortDto.
/// </summary>
public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

/// <summary>
/// Gets or sets the User.ShortDto who created the entity.
/// </summary>
public UserCommonShortDto? CreatedByUser { get; set; }

/// <summary>
/// Gets or sets the User.ShortDto who modified the entity.
/// </summary>
public UserCommonShortDto? ModifiedByUser { get; set; }

/// <summary>
/// Gets or sets the Employee.ShortDto who created the entity.
/// </summary>
public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

/// <summary>
/// Gets or sets the Employer.ShortDto who created the entity.
/// </summary>
public EmployerCommonShortDto? CreatedByEmployer { get; set; }
 
/// <summary>
/// Gets or sets the Employee.ShortDto who modified the entity.
/// </summary>
public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

/// <summary>
/// Gets or sets the Employer.ShortDto who modified the entity.
/// </summary>
public EmployerCommonShortDto? ModifiedByEmployer { get; set; }            
            

#endregion: -> dtos props <-
}
#endregion: -> SportFormatCommonDto <-

#region: -> SportFormatCommonShortDto <-
/// <summary>
/// SportFormatCommon common model for exporting.
/// </summary>
public class SportFormatCommonShortDto : SportFormatCommonBase {}
#endregion: -> SportFormatCommonShortDto <-

#region: -> SportFormatCommonModel <-
/// <summary>
/// SportFormatCommon common model for internal implementation.
/// </summary>
public class SportFormatCommonModel : SportFormatCommonBase
{
}
#endregion: -> SportFormatCommonModel <-

#region: -> SportFormatCommonBase <-
/// <summary>
/// SportFormatCommon common model for internal implementation.
/// </summary>
public abstract class SportFormatCommonBase : MainSubCategoryBaseEntity, ISportFormat,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    Zennovik.Core.Domain.Interfaces.IVersion, Zennovik.Core.Domain.Interfaces.IStateFul,
    Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime,
    IFlexDataRoute, ITransitRoute, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
#region: -> virual/override props <-

    /// <summary>
    /// Consent key of the sport format bucket.
    /// </summary>
    public override int ConsentKey { get => 20201; set { } }

#endregion: -> virual/override props <-

#region: -> props  <-

/// <summary>
/// Subcategory Type Id
/// </summary>
public Guid? SubcategoryTypeId { get; set; }

/// <summary>
/// Currency Id
/// </summary>
public Guid? CurrencyId { get; set; }

/// <summary>
/// Merchandise Id
/// </summary>
public Guid? MerchandisesId { get; set; }

/// <summary>
/// Catalogue Id
/// </summary>
public Guid? CatalogueId { get; set; }

/// <summary>
/// SubWizard Consent Id
/// </summary>
public Guid? SubWizardConsentId { get; set; }

/// <summary>
/// SubWizard Id
/// </summary>
public Guid? SubWizardId { get; set; }

/// <summary>
///  ChoiceLabel Id, Linking Wizard Label that appears in the views
/// </summary>
public Guid? ChoiceLabelId { get; set; }

/// <summary>
/// Merchandise barcode
/// </summary>
public string? MerchandiseBarcode { get; set; }

/// <summary>
/// The ScaleBaseId Id,  
/// </summary>
public Guid ScaleBaseId { get; set; }

/// <summary>
/// Unit Quantity
/// </summary>
public int UnitQuantity { get; set; }

/// <summary>
/// Child Catalogue Id
/// </summary>
public Guid? ChildCatalogueId { get; set; }

/// <summary>
/// ChildQty per CatalogueQty ratio 
/// </summary>
public decimal? QTYRatio { get; set; }

/// <summary>
/// Service Hour Id
/// </summary>
public Guid? ServiceHourId { get; set; }

/// <summary>
/// Gets or sets the WorkingShift Id.
/// </summary>
public Guid? WorkingShhiftId { get; set; }

/// <summary>
/// The SchedulingEvent Maximum number of attendees
/// </summary>
public int MaxAttendees { get; set; }

/// <summary>
/// The SchedulingEvent Minimum number of attendees
/// </summary>
public int MinAttendees { get; set; }

/// <summary>
/// Linking Key
/// </summary>
public Guid? LinkInId { get; set; }

/// <summary>
/// True if it is a predecessor rules
/// </summary>
public bool? IsPredecessor { get; set; }

/// <summary>
/// True if it is a successor rules
/// </summary>
public bool? IsSuccessor { get; set; }

/// <summary>
/// Linking Key
/// </summary>
public Guid? LinkOutId { get; set; }

/// <summary>
/// ImagePath 
/// </summary>
public string? ImagePath { get; set; }

/// <summary>
/// Icon 
/// </summary>
public string? Icon { get; set; }

/// <summary>
/// ImagePath for Infographic 
/// </summary>
public InfographicType Infographic { get; set; }

/// <summary>
/// Is group play
/// </summary>
public int? IsGroupPlay { get; set; }

/// <summary>
/// Is team play
/// </summary>
public int? IsTeamPlay { get; set; }

/// <summary>
/// Is Individual play
/// </summary>
public int? IsIndividualPlay { get; set; }

 /// <summary>
/// Number of contenders
/// </summary>
public int? NumberOfContenders { get; set; }

/// <summary>
/// Number of rounds
/// </summary>
public int? NumberOfRounds { get; set; }

/// <summary>
/// Matches per round
/// </summary>
public int? MatchesPerRound { get; set; }

/// <summary>
/// Is professional
/// </summary>
public bool? IsProfessional { get; set; }

/// <summary>
/// Is Official play
/// </summary>
public bool? IsOfficial { get; set; }

/// <summary>
/// Is scoreboard sport
/// </summary>
public bool? IsScoreboard { get; set; }

/// <summary>
/// Is gender play
/// </summary>
public bool? IsGender { get; set; }

/// <summary>
/// Is prize awarded
/// </summary>
public bool? IsPrizeAward { get; set; }

/// <summary>
/// Is segment play
/// </summary>
public bool? IsSegments { get; set; }

/// <summary>
/// Is venue needed
/// </summary>
public bool? IsVenue { get; set; }

/// <summary>
/// Are facilities needed
/// </summary>
public bool? IsFacilities { get; set; }

/// <summary>
/// Is apparatus needed
/// </summary>
public bool? IsApparatus { get; set; }

/// <summary>
/// Is sportsgear needed
/// </summary>
public bool? IsSportsGear { get; set; }

/// <summary>
/// Do rules apply
/// </summary>
public bool? IsRulesApply { get; set; }
            

#endregion: -> props  <-

#region: -> ITransactionConsentPath <-

/// <summary>
/// Gets or sets the Privacy Policy Id.
/// </summary>
public Guid? PrivacyPolicyId { get; set; }

/// <summary>
/// Gets or sets the Proposer Consent Id (Category:Consent, Key=20101)
/// </summary>
public Guid? ProposerConsentId { get; set; }

/// <summary>
/// Gets or sets the Proposer Id that generated the transaction.
/// </summary>
public Guid? ProposerId { get; set; }

/// <summary>
/// Gets or sets the TransactionConsentId. 
/// </summary>
public Guid? TransactionConsentId { get; set; }

/// <summary>
/// Gets or sets the TransactionId. 
/// </summary>
public Guid? TransactionId { get; set; }

/// <summary>
/// Gets or sets the ObjectConsent Id (Category:Consent, Key=20602). 
/// </summary>
public Guid? ObjectConsentId { get; set; }

/// <summary>
/// Gets or sets the ObjectId. 
/// </summary>
public Guid? ObjectId { get; set; }

/// <summary>
/// Gets or sets the Route (i.e. Distance traveled).
/// </summary>
[Column(TypeName = "jsonb")]
public string? Route {get; set;}

/// <summary>
/// Gets or sets the Transit Start Location.
/// </summary>
public NpgsqlPoint? StartLocation { get; set; }

/// <summary>
/// Gets or sets the Transit Current Location.
/// </summary>
public NpgsqlPoint? CurrentLocation { get; set; }

/// <summary>
/// Gets or sets the Transit End Location.
/// </summary>
public NpgsqlPoint? EndLocation { get; set; }

/// <summary>
/// Gets or sets the Transit Distance from one Locaton to another.
/// </summary>
public NpgsqlLSeg? Distance { get; set; }

/// <summary>
/// Gets or sets the Geo Location Id with Geometry Schema.
/// </summary>
public Guid? GeoLocationId { get; set; }

/// <summary>
/// Gets or sets the Transit Start DateTime.
/// </summary>
[DataType("timestamptz")]
public DateTime StartDateTime { get; set; } //DATETIME value

/// <summary>
/// Gets or sets the Transit End DateTime.
/// </summary>
[DataType("timestamptz")]
public DateTime? EndDateTime { get; set; } //DATETIME value

/// <summary>
/// Gets or sets the Transit Time Duration.
/// </summary>
[DataType("timestamptz")]
public TimeSpan? TimeDuration { get; set; }

/// <summary>
/// Gets or sets the HLC Time Zone.
/// </summary>
public string? HLCTimeZone { get; set; } //Type string

/// <summary>
/// Gets or sets the Final count of the total slots available.
/// </summary>
public int? NumberOfSlots { get; set; }

/// <summary>
/// Gets or sets the Final count of the total shifts availlable.
/// </summary>
public int? NumberOfShifts { get; set; }

#endregion: -> ITransactionConsentPath <-

#region: -> INavigationAccessPath <-

/// <summary>
/// Milliseconds to wait before forwarding the message from the BASE to the target queue. 
/// Stored as ISO 8601 time interval in string, eg: PT01H59M58S, PT11M11S.
/// When &lt; 0 indicates timer has elaped and time-out Path should commence.  
/// </summary>
[DataType("timestamptz")]
public TimeSpan? Delay { get; set; }           

/// <summary>
/// Gets or sets the Navigational path for exogenous objects.  
/// NB: Table field must be astype jsonb
/// </summary>
[Column(TypeName = "jsonb")]
public string? ExtendedData {get; set;}

/// <summary>
/// Exchange name, either fexed or fanout type.
/// NB: The exchange names SHOULD alway taylored to *.topic, *.fedit, *.fanout, etc.
/// </summary>
public string? ExchangeName { get; set; }

/// <summary>
/// Represents the message to exchange category along the mass transit 
/// -- The Routing keys are user-defined message that determines  
///    Criteria for menssage delivery to specific queue(s)
/// </summary>
public string? RoutingKey { get; set; }

/// <summary>
/// Represents the message exchange Headers along the mass transit 
/// -- The constant will be inserted along with the message. 
/// </summary>
public string? Headers { get; set; }

/// <summary>
/// Message Content Type, eg: CommandMessage -- Indicate of analytics should be exclusive
/// </summary>
public string? MessageType { get; set; }

/// <summary>
/// The priority that a queue can process the message. Normal implies non-priority 
/// </summary>
public int? Priority { get; set; }

/// <summary>
/// The queue name response should be re-routed
/// </summary>
public string? ReplyToQueue { get; set; }

/// <summary>
/// Persist the queue message of persist exchange in a different thread
/// </summary>
public bool? IsPersisted { get; set; }

/// <summary>
/// The timespan message remain in the queue after delivery 
/// </summary>
[DataType("timestamptz")]
public DateTime? ExpirationTime { get; set; }

 #endregion: -> INavigationAccessPath <-

#region: -> ITransitRoute <-

/// <summary>
/// The Key is use to determine messages and transactions in Journal Entry.
/// </summary>
public int? AccountingKey { get; set; }

/// <summary>
/// Gets or sets the Parent Correlation Id - (1) Applies to Commands Only (2) Requests are always Parent
/// </summary>
public Guid? ParentCorrelationId { get; set; }

/// <summary>
/// Gets or sets the Correlation Id
/// </summary>
public Guid? CorrelationId { get; set; }

/// <summary>
/// Gets or sets the TrackingNumber
/// </summary>
public Guid? TrackingNumber { get; set; }

/// <summary>
/// Gets or sets the current Action.Id in context.
/// </summary>
public Guid? ActionId { get; set; }

/// <summary>
/// Gets or sets the current Event.Id in context.
/// </summary>
public Guid? EventId { get; set; }

/// <summary>
/// Gets or sets the current Activity.Id in context.
/// </summary>
public Guid? ActivityId { get; set; }

/// <summary>
/// Gets or sets the current Contract.Id in context.
/// </summary>
public Guid? ContractId { get; set; }

/// <summary>
/// Gets or sets the current Workflow state (Enlistment = 0, Prospecting = 1, Negotiating = 2, Confirmed = 3, Expired = 4, Completed = 5, Onboarding = 6 and Cancelled = 7)
/// </summary>
/// <remarks>
/// Partially used by Activity (0-2), or Contract(3-7) and Linked(7) 
/// </remarks>
public int CurrentState { get; set; }

/// <summary>
/// Gets or sets the current Status in context.
/// </summary>
public Guid? CurrentStatusId { get; set; }

/// <summary>
/// Gets or sets the current CommStatus in context.
/// </summary>
public Guid? CurrentCommStatusId { get; set; }                        

#endregion: -> ITransitRoute <-

#region: -> IFlexDataRoute <-

/// <summary>
/// Represents an Account that is generic or abstract in nature.
/// </summary>
public bool? IsAccount { get; set; }

/// <summary>
/// Represents Goods that is generic or abstract in nature.
/// </summary>
public bool? IsGoods { get; set; }

/// <summary>
/// Represents Services that is generic or abstract in nature.
/// </summary>
public bool? IsService { get; set; }

/// <summary>
/// Represents Product that is generic or abstract in nature.
/// </summary>
public bool? IsProduct { get; set; }

/// <summary>
/// Certification for third-party approval 
/// </summary>
public Certification Certification { get; set; }

/// <summary>
/// Mandatory control measures for compliance
/// </summary>
public bool? IsRequisite { get; set; }

#endregion: -> IFlexDataRoute <-

#region: -> Zennovik.Core.Domain.Models.ITransactionStatus <-

/// <summary>
/// Workflow approval state
/// </summary>
public bool? IsApproved { get; set; }

/// <summary>
/// Approved on Date/Time.
/// </summary>
[DataType("timestamptz")]
public DateTime? ApprovedOn { get; set; }

/// <summary>
/// Approved by Employee Id.
/// </summary>
public Guid? ApprovedByEmployeeId { get; set; }

/// <summary>
/// Approved by Employer Id.
/// </summary>
public Guid? ApprovedByEmployerId { get; set; }            
            

#endregion: -> Zennovik.Core.Domain.Models.ITransactionStatus <-

#region: -> IDataSynchronization <-

/// <summary>
/// Gets or sets the database version.
/// </summary>
[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
public int Version { get; set; }

/// <summary>
/// Gets or sets the synchronization id.
/// </summary>
[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
public int SyncId { get; set; }
            
/// <summary>
/// Data replication from inception to present
/// </summary>
public bool IsBroadcast { get; set; }

/// <summary>
/// Gets or sets the database timestamp.
/// </summary>
public DateTime Timestamp { get; set; }

/// <summary>
/// The flag determines those that requested for system download.
/// </summary>
public bool IsDownload { get; set; } // Defaults to false

/// <summary>
/// The flag determines those recett and not downloaded for delta serve.
/// </summary>
public bool IsDeltaServe { get; set; } // Defaults to false

#endregion: -> IDataSynchronization <-

#region: -> IUserBase <-

/// <summary>
/// Gets or sets the user who created the entity.
/// </summary>
public Guid? CreatedByUserId { get; set; }

/// <summary>
/// Gets or sets the user who modified the entity.
/// </summary>
public Guid? ModifiedByUserId { get; set; }

/// <summary>
/// Gets or sets the CreatedByEmployeeId Base Id.
/// </summary>
public Guid? CreatedByEmployeeId { get; set; }

/// <summary>
/// Gets or sets the CreatedByEmployerId Base Id.
/// </summary>
public Guid? CreatedByEmployerId { get; set; }

/// <summary>
/// Gets or sets the ModifiedByEmployeeId Base Id.
/// </summary>
public Guid? ModifiedByEmployeeId { get; set; }

/// <summary>
/// Gets or sets the ModifiedByEmployerId Base Id.
/// </summary>
public Guid? ModifiedByEmployerId { get; set; }            
            

#endregion: -> IUserBase <-
}
#endregion: -> SportFormatCommonBase <-
}
#pragma warning restore 1591
