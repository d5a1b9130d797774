/*
 * Activities, the apparatus rows attached to them, their status records and their variables are
 * each described as a persisted entity plus DTO and model shapes. Most groups keep scalar columns
 * and key ids in a base class and add EF Core navigations in the entity class, whose ForeignKey
 * attributes name those ids; the DTOs put short DTOs or entity types in the same places. Activity
 * reaches its apparatuses, statuses and variables through collections, and each of those rows
 * holds an ActivityId that points back to it. ActivityApparatus and ActivityStatusBase also carry
 * message-routing fields such as exchange, routing key, priority and expiry.
 */
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using System.Net.NetworkInformation;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Enums;
using System.Collections.Generic;

namespace Zennovik.Core.Domain.Entities.StatusManager
{
    /// <summary>
    /// Activity, ActivityDto and ActivityShortDto all share this base, so a property added here
    /// shows up in the table and in both DTO shapes.
    /// </summary>
    public abstract class ActivityBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, ILinkageKey, ITimeDuration, IProposerConsentPath, IObjectConsentPath
    {
        /// <summary>
        /// These are stored as given: nothing in these classes parses CronExpression or checks it
        /// against Interval or AutoRun.
        /// </summary>
        public string CronExpression { get; set; }
        public int? Interval { get; set; }
        public bool AutoRun { get; set; }
        /// <summary>
        /// ConsentKey is a fixed literal here, while Action and ActivityApparatus take theirs from
        /// ConsentList; no Activity subclass overrides it.
        /// </summary>
        public override int ConsentKey { get { return 29205; } } //CONF, Domain, StatusManager ,Activity, 06, 26, 1937, 19:09, Th

        public string ArgumentType { get; set; } // type of arguments sent to this activity
        /// <summary>
        /// Proposer and object ids come in pairs. Each ConsentId is the key behind a Consent
        /// navigation in Activity, while ProposerId and ObjectId have no navigation and are only
        /// stored.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public string ImagePath { get; set; }

        public string ICon { get; set; }

        public InfographicType Infographic { get; set; }

        public string Dependency { get; set; } // packages against which the requested method will be compiled "package1, package2,..."

        public string Parameters { get; set; } // parameters which are needed to send to the remote method even those which are already exist on the remote // recorded in sequence like "typeForInt1 argument1, typeForFloat2 argument2,..."

        public string MethodBody { get; set; } // body which must be collected in method of a class for remote execution

        public Guid? LinkInId { get; set; } // LinkInId, external door is attached to this node
        public Guid? LinkOutId { get; set; } // LinkOutId, this activity sends data out to another land, strait or node

        #region Schedule and time constraints

        /// <summary>
        /// StartDateTime is non-nullable, so every row has a start; EndDateTime and both durations
        /// may be null.
        /// </summary>
        public DateTime StartDateTime { get; set; } // Start DateTime of the Task    

        public DateTime? EndDateTime { get; set; } // End DateTime of the Task    

        /// <summary>
        /// TimeDuration is stored as set. These classes do not derive it from StartDateTime and
        /// EndDateTime, so it changes only when assigned.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; } // Duration between DateTimeStart and DateTimeEnd

        public TimeSpan? MinTimeDuration { get; set; } // Minimum Duration

        public string? HLCTimeZone { get; set; }

        #endregion Schedule and time constraints

        public int? NumberOfSlots { get; set; } // Show how many slots this activity is using on a defined bandwidth

        public int? EntityConsentKey { get; set; }

        public bool? IsMainEntity { get; set; } // Determines if this activity is the main entity

        public TimeSpan? Delay { get; set; } // Delays if necessary

        public int? NumberOfShifts { get; set; }

        public bool IsApparatus { get; set; } // current coming activity is a linked a apparatus to the main entity?

        /// <summary>
        /// PrivacyPolicyId is a non-nullable Guid, so every activity carries a privacy policy id,
        /// although no navigation to it is declared here.
        /// </summary>
        public Guid PrivacyPolicyId { get; set; }

        public string Message { get; set; }

        public int? MessageLingoKey { get; set; }
    }

    public class Activity : ActivityBase
    {
        #region Relationship

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LinkInId")]
        public LinkingKey LinkIn { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LinkOutId")]
        public LinkingKey LinkOut { get; set; }

        /// <summary>
        /// These collections are not initialised here. Code that reads them before EF Core loads
        /// them, or before they are assigned, sees null.
        /// </summary>
        public ICollection<ActivityVariable> Variables { get; set; }
        public ICollection<ActivityApparatus> Apparatuses { get; set; }
        public ICollection<ActivityStatus> ActivitiStatuses { get; set; }

        #endregion Relationship
    }

    /// <summary>
    /// Consents become ConsentShortDto and apparatuses become ActivityApparatusShortDto. LinkIn,
    /// LinkOut, Variables and ActivitiStatuses keep their entity types, so those parts of a DTO
    /// still carry their own navigation properties.
    /// </summary>
    public class ActivityDto : ActivityBase
    {
        public ConsentShortDto ProposerConsent { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public LinkingKey LinkIn { get; set; }

        public LinkingKey LinkOut { get; set; }
        public List<ActivityVariable> Variables { get; set; }
        public List<ActivityApparatusShortDto> Apparatuses { get; set; }
        public List<ActivityStatus> ActivitiStatuses { get; set; }

    }
    public class ActivityShortDto : ActivityBase
    {
    }

    #region ActivityApparatus    

    /// <summary>
    /// ActivityApparatus has no separate base class, so this one class holds both the columns and
    /// the navigations. Each row ties an apparatus, given by ApparatusConsentId and ApparatusId, to
    /// an Activity and to an owner consent.
    /// </summary>
    public class ActivityApparatus : Main_SubC_ApprobB_TransS_DSync_EmpBase, ITransitRoute, IMassTransitRoute, IUserBase, ILinkageKey
    {
        public override int ConsentKey { get { return (int)ConsentList.ActivityApparatus; } } //CONF, Domain, StatusManager ,ActivityApparatus, 06, 27, 1937, 07:49, Fr

        public Guid? ParentCorrelationId { get; set; }

        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }

        public string LinkingMessage { get; set; } // message that ties the apparatus to a specific node to perfom an action

        public int? LinkingMessageLingoKey { get; set; }

        #region FK

        /// <summary>
        /// The ForeignKey attribute sits on ActivityId and names this navigation. ActivityId is
        /// nullable, so an apparatus row may exist without an activity.
        /// </summary>
        public Activity Activity { get; set; }

        [ForeignKey("Activity")]
        public Guid? ActivityId { get; set; }

        #endregion FK

        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public Consent OwnerConsent { get; set; } // Data allways belongs to an owner!        

        /// <summary>
        /// OwnerConsentId is a non-nullable Guid, which makes OwnerConsent a required relation;
        /// ApparatusConsentId below works the same way. OwnerId and ApparatusId have no navigation.
        /// </summary>
        [ForeignKey("OwnerConsent")]
        public Guid OwnerConsentId { get; set; }

        public Guid? OwnerId { get; set; }

        public Consent ApparatusConsent { get; set; } // Data allways belongs to an owner!        

        [ForeignKey("ApparatusConsent")]
        public Guid ApparatusConsentId { get; set; }

        public Guid ApparatusId { get; set; }

        /// <summary>
        /// Data maps to a PostgreSQL jsonb column, so a non-null value must be valid JSON or the
        /// database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Data { get; set; }
        /// <summary>
        /// NumberOfApparatus, IsInstalled and IsSignal are non-nullable, so a new row stores zero
        /// and false until they are set.
        /// </summary>
        public int NumberOfApparatus { get; set; }
        public bool IsInstalled { get; set; }
        public bool IsSignal { get; set; } // if this apparatus is a signal device or activator

        public string ImagePath { get; set; }

        public string? ICon { get; set; }

        public InfographicType Infographic { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// These routing values are kept with the row. Nothing in these classes fills or validates
        /// them, so an empty ExchangeName or RoutingKey is stored as it is.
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

        #region FKs

        /// <summary>
        /// Here the ForeignKey attribute sits on the navigation and names an id declared further
        /// down, the reverse of the CreatedByUser pattern. All three ids are nullable, so each link
        /// is optional.
        /// </summary>
        [ForeignKey("ActionId")]
        public Action? Action { get; set; }

        [ForeignKey("EventId")]
        public Event? Event { get; set; }

        [ForeignKey("ContractId")]
        public Contract? Contract { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// The audit links here point to User, while ActivityStatus points its audit links to
        /// Employee.
        /// </summary>
        public User? CreatedByUser { get; set; }

        [ForeignKey("CreatedByUser")]
        public Guid? CreatedByUserId { get; set; }

        public User? ModifiedByUser { get; set; }

        [ForeignKey("ModifiedByUser")]
        public Guid? ModifiedByUserId { get; set; }

        #endregion FKs
    }
    #endregion ActivityApparatus    

    #region ActivityStatus    

    /// <summary>
    /// Unlike the other bases, this one lists its interfaces one by one over
    /// MainSubCategoryBaseEntity, and it is not abstract.
    /// </summary>
    public class ActivityStatusBase : MainSubCategoryBaseEntity, IBaseEntity, IKey, IMainBaseEntity, IFlexDataRoute, IDataSynchronization, IEmployeeBase, ITransitRoute, IMassTransitRoute, IProposerConsentPath
    {
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// ActivityCode and StatusCode are plain ints with no range check, so a new row holds zero
        /// in both until they are set.
        /// </summary>
        public int ActivityCode { get; set; }

        public int StatusCode { get; set; }

        public override int ConsentKey { get { return 29206; } } //CONF, Domain, StatusManager ,ActivityStatus, 06, 27, 1937, 07:48, Fr

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? ActivityId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public string Message { get; set; }

        public int? MessageLingoKey { get; set; }

        public string ImagePath { get; set; }

        public string ICon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// TransitionToStatusId is required by its type but has no navigation here, so nothing in
        /// these classes checks which status it refers to.
        /// </summary>
        public Guid TransitionToStatusId { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ContractId { get; set; }

        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        [DataType("timestamptz")]
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved, ApprovedOn and the ApprovedBy ids are independent nullable fields; nothing
        /// here sets ApprovedOn when IsApproved changes.
        /// </summary>
        public bool? IsApproved { get; set; }

        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        public Enums.Certification Certification { get; set; }

        /// <summary>
        /// Version and SyncId are marked as identity columns, so EF Core takes the value the
        /// database produces on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public DateTime Timestamp { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The navigations below resolve through ids declared in ActivityStatusBase. The creator and
    /// modifier ids lead to Employee, while the employer ids have no navigation.
    /// </summary>
    public class ActivityStatus : ActivityStatusBase
    {
        #region FKs

        [ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }

        [ForeignKey("ActivityId")]
        public Activity Activity { get; set; }

        [ForeignKey("ActionId")]
        public Action Action { get; set; }

        [ForeignKey("EventId")]
        public Event Event { get; set; }

        [ForeignKey("ContractId")]
        public Contract Contract { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public Employee CreatedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public Employee ModifiedByEmployee { get; set; }

        #endregion FKs
    }

    public class ActivityStatusDto : ActivityStatusBase
    {
        public ConsentShortDto ProposerConsent { get; set; }

        public ActivityShortDto Activity { get; set; }

        /// <summary>
        /// Action is the entity type here, not ActionShortDto, so this DTO also carries Action's
        /// own consent and link navigations.
        /// </summary>
        public Action Action { get; set; }

        public EventShortDto Event { get; set; }

        public ContractShortDto Contract { get; set; }

        public EmployeeShortDto CreatedByEmployee { get; set; }

        public EmployeeShortDto ModifiedByEmployee { get; set; }
    }

    public class ActivityStatusShortDto : ActivityStatusBase
    {

    }

    public class ActivityStatusModel : ActivityStatusBase
    {

    }

    #endregion ActivityStatus    

    #region ActivityVariable    

    /// <summary>
    /// NotMapped tells EF Core not to map this class as an entity type.
    /// </summary>
    [NotMapped]
    public class ActivityVariableBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, IMassTransitRoute, IProposerConsentPath
    {
        /// <summary>
        /// ActivityVariable and ActivityVariableDto return this same literal, so their overrides
        /// leave the value unchanged.
        /// </summary>
        public override int ConsentKey { get { return 29213; } } //CONF, Domain, StatusManager , ActivityVariable, 07, 01, 1938, 08:04, Mo

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        /// <summary>
        /// ParentActivityId and ActivityId are separate nullable ids, and only ActivityId has a
        /// navigation in ActivityVariable.
        /// </summary>
        public Guid? ParentActivityId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        /// <summary>
        /// ConditionConsentId is the only non-nullable consent id here, so ConditionConsent is a
        /// required relation while the proposer consent is optional.
        /// </summary>
        public Guid ConditionConsentId { get; set; }

        public Guid? ConditionId { get; set; }

        public string ImagePath { get; set; }

        public string? ICon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }
    }

    public class ActivityVariable : ActivityVariableBase
    {
        public override int ConsentKey { get { return 29213; } } //CONF, Domain, StatusManager , ActivityVariable, 07, 01, 1938, 08:04, Mo

        #region Navigational properties

        [ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        [ForeignKey("ConditionConsentId")]
        public Consent ConditionConsent { get; set; }

        [ForeignKey("ActionId")]
        public Action Action { get; set; }

        [ForeignKey("EventId")]
        public Event Event { get; set; }

        [ForeignKey("ActivityId")]
        public Activity Activity { get; set; }
                
        [ForeignKey("ContractId")]
        public Contract Contract { get; set; }

        #endregion Navigational properties
    }

    /// <summary>
    /// Every relation here is a short DTO, unlike ActivityDto, which keeps entity types for some of
    /// its relations.
    /// </summary>
    public class ActivityVariableDto : ActivityVariableBase
    {
        public override int ConsentKey { get { return 29213; } } //CONF, Domain, StatusManager , ActivityVariable, 07, 01, 1938, 08:04, Mo

        public ConsentShortDto ProposerConsent { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public ConsentShortDto ConditionConsent { get; set; }

        public ActionShortDto Action { get; set; }

        public EventShortDto Event { get; set; }

        public ActivityShortDto Activity { get; set; }

        public ContractShortDto Contract { get; set; }
    }

    public class ActivityVariableModel : ActivityVariableBase
    {
        /// <summary>
        /// Only the model shape has this flag; neither the entity nor the DTOs declare it.
        /// </summary>
        public bool SendStatusToSM { get; set; } //Send status to SM?
    }
    #endregion ActivityVariable    
}
