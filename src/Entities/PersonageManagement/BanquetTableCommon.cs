/*
 * Defines the stored shape of a banquet table record in two layers: an abstract base that holds
 * every scalar column, and an entity subclass that adds navigation properties. The base fixes the
 * consent key to a constant. It also carries seat and attendee counts, scheduling times, a
 * PostgreSQL polygon, jsonb text, messaging fields, approval-workflow ids and audit ids. The
 * subclass ties each navigation to an id column in the base by a ForeignKey name string, so the
 * two sets of names must stay in step. The DTO, model and short-DTO classes derive from the same
 * base, so a column added there appears in all of them.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Newtonsoft.Json;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Microsoft.AspNetCore.Mvc;

namespace Zennovik.Core.Domain.Entities.PersonageManagement
{
    /// <summary>
    /// Abstract, so it is never instantiated directly; the four derived classes either add
    /// navigations or add nothing.
    /// </summary>
    public abstract class BanquetTableCommonBase : MainSubCategoryBaseEntity, IBanquetTable
    {
        /// <summary>
        /// The getter returns 90404 whatever the state, and the empty setter discards any
        /// assignment, so code that sets ConsentKey and reads it back still gets 90404.
        /// </summary>
        public override int ConsentKey {
            get {
                return 90404;
            }
            set {
            }
        }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Store-generated on insert, so the database fills the number when the row is saved
        /// instead of the caller choosing it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int     BanquetTableNo                   { get; set; }

        /// <summary>
        /// Nullable Guids here are optional references; where a navigation exists in
        /// BanquetTableCommon, it binds to them by property name.
        /// </summary>
        public Guid? ClassLevelId                       { get; set; }
        public Guid? DinerOwnerConsentId                { get; set; }
        public Guid? DinerOwnerId                       { get; set; }

        /// <summary>
        /// Plain ints default to 0 when unset, unlike the nullable flags that follow, where null
        /// stays distinct from false.
        /// </summary>
        public int      TotalNumberOfSeats                    { get; set; }
        public bool?    IsReserved                            { get; set; }
        public bool?    IsShared                              { get; set; }

        /// <summary>
        /// Nothing in this class checks that MinAttendees is at most MaxAttendees, or that either
        /// fits within TotalNumberOfSeats.
        /// </summary>
        public int      MaxAttendees                            { get; set; }
        public int      MinAttendees                            { get; set; }

        public String? ImagePath { get; set; }

        public String? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero member rather than null.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Holds a PostgreSQL polygon value; null means no shape is stored.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D                               { get; set; }

        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so the string must be valid JSON when saved or the
        /// database rejects the write; null is allowed.
        /// </summary>
        [Column(TypeName="jsonb")]
        public String? AdministrativeData                               { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each consent id is paired with the id that follows it; only the consent ids get
        /// navigations in the entity, while ProposerId, TransactionId and ObjectId stay bare ids.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }


        // timestamptz
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        // timestamptz
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        // interval
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// Free text kept beside the time fields; nothing here parses it or applies it to
        /// StartDateTime, which defaults to DateTime.MinValue when unset.
        /// </summary>
        public String?              HLCTimeZone                       { get; set; }

        /// <summary>
        /// Null means the count was not given, which is distinct from 0.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        /// <summary>
        /// Same jsonb rule as AdministrativeData: valid JSON or null.
        /// </summary>
        [Column(TypeName="jsonb")]
        public String? ExtendedData                               { get; set; }

        //MassTransit
        //------------------------------------------------------
        public string? ExchangeName { get; set; }
        /// <summary>
        /// These messaging fields are plain columns; this class neither publishes nor reads
        /// messages from them.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }               //0 = normal, 5 = high, the higher the more priority, RabbitMQ process the high ones first
        public string? ReplyToQueue { get; set; }    //for RPC synchronous call so after the call MassTransit will publish result to this queue.
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } //absolute datetime after that rabbitmq will delete message, if it is null then that mean never delete
        public int? AccountingKey { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId are independent nullable ids; this class neither
        /// links them nor generates either value.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        //------------------------------------------------------

        public Boolean? IsRequisite { get; set; }             //Usually some session services such as Birthday, feast and .. are required as default

        //Human Workflow Support
        //IApprobationBase
        public Guid? ActionId {get; set;}
        public Guid? EventId {get; set;}
        public Guid? ActivityId {get; set;}
        public Guid? ContractId {get; set;}
        /// <summary>
        /// Non-nullable, so a new record starts in state 0 unless set; CurrentStatusId is a
        /// separate optional link to a status record.
        /// </summary>
        public int CurrentState {get; set;}
        public Guid? CurrentStatusId {get; set;}
        public Guid? CurrentCommStatusId {get; set;}
        /// <summary>
        /// Non-nullable enum, so it defaults to its zero member.
        /// </summary>
        public Enums.Certification Certification {get; set;}
        /// <summary>
        /// Null, false and true are three distinct states, and no check here ties ApprovedOn or the
        /// approver ids to IsApproved.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        //IApprobationBase

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like Version, this is store-generated on insert and read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These four flags default to false when unset.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        //IDataSynchronization

        //IUserBase
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Optional audit ids; the CreatedByUser and ModifiedByUser navigations bind to these
        /// names.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        //IUserBase

        //IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Creator and modifier each have separate employee and employer ids, so either, both or
        /// neither may be set.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        //IEmployeeBase

    } //end of BanquetTable


    /// <summary>
    /// Adds navigations whose ForeignKey strings name id properties; renaming an id without
    /// updating the string breaks the mapping, and the compiler does not catch it.
    /// </summary>
    public class BanquetTableCommon : BanquetTableCommonBase, IMainSubCategoryBaseEntity
    {
        //DataAnnotation
        //------------------------------------------------------
        //Navigations

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Two navigations share the ISubCategory type but use different keys, so each needs its
        /// own ForeignKey name to keep them apart.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        public IClassLevel? ClassLevel { get; set; }

        /// <summary>
        /// DinerOwnerConsent binds to DinerOwnerConsentId; DinerOwnerId has no navigation.
        /// </summary>
        [ForeignKey("DinerOwnerConsentId")]
        public IConsent? DinerOwnerConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public  IPrivacyPolicy? PrivacyPolicy       { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent {get; set;} //that proposed
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        /// <summary>
        /// Action, Event, Activity and Contract each bind to the nullable id of the same name with
        /// Id appended, so every one of them is optional.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action {get; set;}
        [ForeignKey("EventId")]
        public IEvent? Event  {get; set;}
        [ForeignKey("ActivityId")]
        public IActivity?  Activity  {get; set;}
        [ForeignKey("ContractId")]
        public IContract? Contract  {get; set;}
        /// <summary>
        /// Keyed by CurrentStatusId and independent of the int CurrentState.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus {get; set;}
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus {get; set;}
        /// <summary>
        /// The approver employee and approver employer use separate keys, so either can be loaded
        /// without the other.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee  {get; set;}
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer  {get; set;}
        //IApprobationBase
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        /// Creator and modifier users have separate keys, so they may be the same user or different
        /// ones.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        //IDataSynchronization
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        /// <summary>
        /// IEmployee and IEmployer each appear in three roles (approver, creator and modifier);
        /// distinct key names keep those roles apart.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee {get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer {get; set; }
        //IUserBase
        //------------------------------------------------------

    }
}
