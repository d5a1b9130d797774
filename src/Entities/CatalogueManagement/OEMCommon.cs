/*
 * Defines the OEM catalogue record in two layers. The abstract OEMCommonBase holds only scalar
 * columns: link ids, message-routing settings, correlation and tracking ids, state and approval
 * fields, synchronization flags and audit ids. The entity, DTO, model and short DTO all inherit
 * from it. OEMCommon adds navigation properties, and each one is tied by a [ForeignKey] string to
 * one of those id columns. If an id property is renamed, the matching attribute string must be
 * renamed with it.
 */
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public abstract class OEMCommonBase: MainSubCategoryBaseEntity, IOEM, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// ConsentKey always returns (int)ActionType.OEMDataConsent, whatever is assigned.
    /// </summary>
    public override int ConsentKey
    {
        get => (int)ActionType.OEMDataConsent;
        // Assignments are accepted and dropped: after setting ConsentKey to 7, the getter still
        // returns the OEM consent value.
        set { }
    }

    /// <summary>
    /// This key belongs to the sub-category type link, which is separate from the sub-category
    /// link. OEMCommon binds SubcategoryType to it.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }
    public string OEMNumber { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
   /// <summary>
   /// Mapped to a PostgreSQL jsonb column, so the database rejects text that is not valid JSON when
   /// the record is saved.
   /// </summary>
   [Column(TypeName = "jsonb")]
   public String? ExtendedData { get; set; }
        /// <summary>
        /// Routing metadata is stored as ordinary nullable columns next to the record data, and an
        /// unset field stays null.
        /// </summary>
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
     
        /// <summary>
        /// CurrentState is a non-nullable int, so a new instance starts at 0, while the status ids
        /// below start as null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval is spread over four independent nullable fields: IsApproved, ApprovedOn and the
        /// approving employee and employer ids. Setting one does not change the others.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

       /// <summary>
        /// Version number to track entity changes.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version, SyncId is marked as database-generated identity. On insert, the database
        /// supplies the value when the property is left at its default of 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Flag for broadcast status.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp of last update.
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Flag for download status.
        /// </summary>
        public bool IsDownload { get; set; }
        /// <summary>
        /// Flag for delta serve status.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// These user-level creator and modifier ids exist only on the OEM record, and OEMCommon
        /// binds them to CreatedByUser and ModifiedByUser.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get;set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// The persisted OEM entity. Its [ForeignKey] strings are matched to the id properties by exact
/// name when the model is built.
/// </summary>
public class OEMCommon : OEMCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// Make is nullable like MakeId, so a record without a MakeId has no make attached.
    /// </summary>
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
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
}
