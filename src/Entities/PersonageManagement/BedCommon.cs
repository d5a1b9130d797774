/*
 * Defines the stored bed record as an abstract base of scalar columns plus an entity subclass that
 * adds navigation properties. It follows the banquet table layout, with the consent key fixed at
 * 90400. It has no seat count or scheduling fields (start, end, duration, slots, shifts, delay).
 * It adds inbound and outbound linking keys and a linking message. The subclass binds navigations
 * to id columns by ForeignKey name strings, and the DTO, model and short-DTO classes derive from
 * the same base.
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
using Zennovik.Core.Domain.Interfaces;
using MassTransit;
using Zennovik.Core.Domain.Contracts;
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
    public abstract class BedCommonBase : MainSubCategoryBaseEntity, IBed
    {
        /// <summary>
        /// The getter always returns 90400, and the empty setter discards any assigned value.
        /// </summary>
        public override int ConsentKey {
            get {
                return 90400;
            }
            set {
            }
        }

        /// <summary>
        /// Optional ids; the entity's navigations bind to them by property name.
        /// </summary>
        public Guid? SubcategoryTypeId        { get; set; }
        
        public Guid? ClassLevelId        { get; set; }
        public Guid? DinerOwnerConsentId { get; set; }
        public Guid? DinerOwnerId        { get; set; }

        /// <summary>
        /// Nullable flags, where null stays distinct from false.
        /// </summary>
        public bool? IsReserved               { get; set; }
        public bool? IsShared                 { get; set; }

        /// <summary>
        /// Both default to 0, and nothing here checks that MinAttendees is at most MaxAttendees.
        /// </summary>
        public int MaxAttendees                 { get; set; }
        public int MinAttendees                 { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId are separate optional keys that the LinkIn and LinkOut
        /// navigations bind to; nothing here requires both or neither.
        /// </summary>
        public Guid? LinkInId                 { get; set; }

        public Guid? LinkOutId                { get; set; }

        /// <summary>
        /// The message text and LinkingMessageLingoKey are independent nullable values; setting one
        /// does not require the other.
        /// </summary>
        public String? LinkingMessage         { get; set; }

        public int? LinkingMessageLingoKey    { get; set; }

        public String? ImagePath { get; set; }

        public String? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so it defaults to its zero member.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Holds a PostgreSQL polygon value; null means no shape is stored.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D                               { get; set; }

        /// <summary>
        /// Stored as jsonb, so the string must be valid JSON when saved, or null.
        /// </summary>
        [Column(TypeName="jsonb")]
        public String? AdministrativeData                               { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Only the consent ids get navigations in the entity; ProposerId, TransactionId and
        /// ObjectId stay bare ids.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }


        /// <summary>
        /// Same jsonb rule as AdministrativeData.
        /// </summary>
        [Column(TypeName="jsonb")]
        public String? ExtendedData                               { get; set; }

        //MassTransit
        //------------------------------------------------------
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Plain messaging columns; this class neither publishes nor consumes messages.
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
        /// These correlation ids are independent and nullable; this class neither links nor
        /// generates them.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        //------------------------------------------------------

        //Human Workflow Support
        //IApprobationBase
        public Guid? ActionId {get; set;}
        public Guid? EventId {get; set;}
        public Guid? ActivityId {get; set;}
        public Guid? ContractId {get; set;}
        /// <summary>
        /// Non-nullable, so a new bed starts in state 0 unless set.
        /// </summary>
        public int CurrentState {get; set;}
        public Guid? CurrentStatusId {get; set;}
        public Guid? CurrentCommStatusId {get; set;}
        public Enums.Certification Certification {get; set;}
        /// <summary>
        /// Nullable, so null means unspecified rather than not required.
        /// </summary>
        public bool? IsRequisite { get; set; }             //Required as default
        /// <summary>
        /// No check here ties ApprovedOn or the approver ids to IsApproved.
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
        /// Like Version, this is store-generated on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        //IDataSynchronization

        //IUserBase
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Optional audit ids that CreatedByUser and ModifiedByUser bind to.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        //IUserBase

        //IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Creator and modifier each have separate employee and employer ids.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        //IEmployeeBase

    } //end of BedCommon


    /// <summary>
    /// Adds navigations bound by ForeignKey name strings; renaming an id in BedCommonBase without
    /// updating the string breaks the mapping.
    /// </summary>
    public class BedCommon : BedCommonBase, IMainSubCategoryBaseEntity
    {
        //DataAnnotation
        //------------------------------------------------------
        //Navigations

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Two ISubCategory navigations use different keys, so each needs its own ForeignKey name.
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

        /// <summary>
        /// LinkIn and LinkOut share ILinkingKey, and only their keys LinkInId and LinkOutId
        /// distinguish them.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public  IPrivacyPolicy? PrivacyPolicy       { get; set; }

        /// <summary>
        /// The consent navigations share IConsent and are kept apart by their key names.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent {get; set;} //that proposed
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        /// <summary>
        /// Each workflow navigation is optional because its key is a nullable Guid.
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
        /// The approver employee and approver employer use separate keys.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee  {get; set;}
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer  {get; set;}
        //IApprobationBase
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        /// Creator and modifier users have separate keys and may differ.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        //IDataSynchronization
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        /// <summary>
        /// IEmployee and IEmployer each fill three roles; distinct keys keep those roles apart.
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
