using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PropertyManagement;

#region Management Class

#region Base

/// <summary>
/// Defines the <see cref="PropertyFormationEraCommonBase" />
/// </summary>
public abstract class PropertyFormationEraCommonBase
    : MainSubCategoryBaseEntity, IPropertyFormationEra
{
    /// <summary>
    /// Gets or sets the ConsentKey
    /// </summary>
    public override int ConsentKey { get => 60002; set { } }
    /// <summary>
    /// Gets or sets the SubcategoryTypeId
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Gets or sets the FormationEraFrom
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? FormationEraFrom { get; set; }

    /// <summary>
    /// Gets or sets the FormationEraTo
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? FormationEraTo { get; set; }

    /// <summary>
    /// Gets or sets the ImagePath
    /// </summary>
    public string ImagePath { get; set; }

    /// <summary>
    /// Gets or sets the Icon
    /// </summary>
    public string Icon { get; set; }

    /// <summary>
    /// Gets or sets the Infographic
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the PrivacyPolicyId
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Gets or sets the If of the corresponding ProposerConsent
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Gets or sets the The Id ProposerEmployee of the one making the request
    /// </summary>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Gets or sets the If of the corresponding TransactionConsent
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// Gets or sets the Id of the corresponding input TransactionEmployee
    /// </summary>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Gets or sets the If of the corresponding ObjectConsent
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// Gets or sets the Id of the corresponding Object
    /// </summary>
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Gets or sets the ExtendedData
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    /// Gets or sets the ExchangeName
    /// </summary>
    public string? ExchangeName { get; set; }

    /// <summary>
    /// Gets or sets the RoutingKey
    /// </summary>
    public string? RoutingKey { get; set; }

    /// <summary>
    /// Gets or sets the Headers
    /// </summary>
    public string? Headers { get; set; }
    /// <summary>
    /// Gets or sets the MessageType
    /// </summary>
    public string? MessageType { get; set; }

    /// <summary>
    /// Gets or sets the Message Priority
    /// </summary>
    public int? Priority { get; set; }

    /// <summary>
    /// Gets or sets the ReplyTo Queue
    /// </summary>
    public string? ReplyToQueue { get; set; }

    /// <summary>
    /// Gets or sets the IsPersisted
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Gets or sets the Message Expiration
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary>
    /// Gets or sets the AccountingKey
    /// </summary>
    public int? AccountingKey { get; set; }

    /// <summary>
    /// Gets or sets the ParentCorrelationId
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the CorrelationId
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the TrackingNumber
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// Gets or sets the ActionId
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// Gets or sets the EventId
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// Gets or sets the ActivityId
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    /// Gets or sets the ContractId
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Gets or sets the CurrentState
    /// </summary>
    public int CurrentState { get; set; }


    /// <summary>
    /// Gets or sets the CurrentCommStatusId
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Gets or sets the CurrentStatusId
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// Gets or sets the Certification
    /// </summary>
    public Certification Certification { get; set; }

    /// <summary>
    /// Gets or sets the IsRequisite
    /// </summary>
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Gets or sets the IsApproved
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedOn
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployeeId
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployerId
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Gets or sets the Version
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Gets or sets the serial number
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Gets or sets the IsBroadcast
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Gets or sets the Timestamps
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Gets or sets the IsDownload
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Gets or sets the IsDeltaServe
    /// </summary>
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByUserId
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByUserId
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployeeId
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployerId
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployeeId
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployerId
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
}

#endregion

#region Entity

/// <summary>
/// Defines the <see cref="PropertyFormationEraCommon" />
/// </summary>
public class PropertyFormationEraCommon
    : PropertyFormationEraCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Gets or sets the SubcategoryType
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the SubCategory
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the PrivacyPolicy
    /// </summary>
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the ProposerConsent
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the TransactionConsent
    /// </summary>
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the ObjectConsent
    /// </summary>
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the Action
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }

    /// <summary>
    /// Gets or sets the Event
    /// </summary>
    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }

    /// <summary>
    /// Gets or sets the Activity
    /// </summary>
    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }

    /// <summary>
    /// Gets or sets the Contract
    /// </summary>
    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }

    /// <summary>
    /// Gets or sets the CurrentStatus
    /// </summary>
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the CurrentCommStatus
    /// </summary>
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployee
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployer
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByUser
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByUser
    /// </summary>
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployee
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployer
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployee
    /// </summary>
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployer
    /// </summary>
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }
}

#endregion

#endregion
