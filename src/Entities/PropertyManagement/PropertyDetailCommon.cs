using Microsoft.AspNetCore.Http.Features;

using NetTopologySuite.Geometries;

using NpgsqlTypes;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.PropertyManagement;

#region Management Class

#region Base

/// <summary>
/// Defines the <see cref="PropertyDetailCommonBase" />
/// </summary>
public abstract class PropertyDetailCommonBase
    : MainSubCategoryBaseEntity, IPropertyDetail
{
    /// <summary>
    /// Gets or sets the ConsentKey
    /// </summary>
    public override int ConsentKey { get => 60005; set { } }
    /// <summary>
    /// Gets or sets the SubcategoryTypeId
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Gets or sets the UPRN
    /// </summary>
    public Int64? UPRN { get; set; }

    /// <summary>
    /// Gets or sets the Alpha3Code
    /// </summary>
    public string Alpha3Code { get; set; }

    /// <summary>
    /// Gets or sets the AlphaNumericCode
    /// </summary>
    public Int32 AlphaNumericCode { get; set; }

    /// <summary>
    /// Gets or sets the LocalAuthorityId
    /// </summary>
    public Guid? LocalAuthorityId { get; set; }

    /// <summary>
    /// Gets or sets the propertyFormationEraId
    /// </summary>
    public Guid? propertyFormationEraId { get; set; }

    /// <summary>
    /// Gets or sets the ElevationLevelId
    /// </summary>
    public Guid? ElevationLevelId { get; set; }

    /// <summary>
    /// Gets or sets the ParentPropertyDetailId
    /// </summary>
    public Guid? ParentPropertyDetailId { get; set; }

    /// <summary>
    /// Gets or sets the NumberOfSubobject
    /// </summary>
    public Int32 NumberOfSubobject { get; set; }

    /// <summary>
    /// Gets or sets the AreaSquareMeters
    /// </summary>
    public decimal? AreaSquareMeters { get; set; }

    /// <summary>
    /// Gets or sets the VolumeCubicMeters
    /// </summary>
    public decimal? VolumeCubicMeters { get; set; }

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
    /// Gets or sets the SpacePlan2D
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }

    /// <summary>
    /// Gets or sets the AdministrativeData
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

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
/// Defines the <see cref="PropertyDetailCommon" />
/// </summary>
public class PropertyDetailCommon
    : PropertyDetailCommonBase, IMainSubCategoryBaseEntity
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
    /// Gets or sets the Authority
    /// </summary>
    [ForeignKey(nameof(LocalAuthorityId))]
    public IAuthority LocalAuthority { get; set; }

    /// <summary>
    /// Gets or sets the propertyFormationEra
    /// </summary>
    [ForeignKey(nameof(propertyFormationEraId))]
    public IPropertyFormationEra propertyFormationEra { get; set; }

    /// <summary>
    /// Gets or sets the ElevationLevel
    /// </summary>
    [ForeignKey(nameof(ElevationLevelId))]
    public IElevationLevel ElevationLevel { get; set; }

    /// <summary>
    /// Gets or sets the ParentPropertyDetail
    /// </summary>
    [ForeignKey(nameof(ParentPropertyDetailId))]
    public IPropertyDetail ParentPropertyDetail { get; set; }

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

#region Dtos

/// <summary>
/// Defines the <see cref="PropertyDetailCommonDto" />
/// </summary>
public class PropertyDetailCommonDto
    : PropertyDetailCommonBase
{
    /// <summary>
    /// Gets or sets the Dto Property Type
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the Dto SubCategory
    /// </summary>
    public SubCategoryCommonShortDto? SubCategory { get; set; }


    /// <summary>
    /// Gets or sets the Dto Authority
    /// </summary>
    public AuthorityCommonShortDto? LocalAuthority { get; set; }


    /// <summary>
    /// Gets or sets the Dto PropertyFormationEra
    /// </summary>
    public PropertyFormationEraCommonShortDto? propertyFormationEra { get; set; }

    /// <summary>
    /// Gets or sets the Dto ElevationLevel
    /// </summary>
    public ElevationLevelCommonShortDto? ElevationLevel { get; set; }

    /// <summary>
    /// Gets or sets the Dto ParentPropertyDetail
    /// </summary>
    public PropertyDetailCommonShortDto? ParentPropertyDetail { get; set; }

    /// <summary>
    /// Gets or sets the Dto PrivacyPolicy
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the Dto ProposerConsent
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the Dto TransactionConsent
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the Dto ObjectConsent
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the Dto Action
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Gets or sets the Dto Event
    /// </summary>
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Gets or sets the Dto Activity
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Gets or sets the Dto Contract
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Gets or sets the Dto CurrentStatus
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the Dto CurrentCommStatus
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the Dto ApprovedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the Dto ApprovedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByUserDto
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByUser
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployer
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Defines the <see cref="PropertyDetailCommonShortDto" />
/// </summary>
public class PropertyDetailCommonShortDto
    : PropertyDetailCommonBase
{
}

#endregion

#region Reduced

/// <summary>
/// Defines the <see cref="PropertyDetailCommonModel" />
/// </summary>
public class PropertyDetailCommonModel
    : PropertyDetailCommonBase
{
}

#endregion

#endregion
