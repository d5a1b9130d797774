using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.ProfessionManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;




















namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

// router

public abstract class EmploymentInvitationCommonBase : MainSubCategoryBaseEntity, IEmploymentInvitation
{
	#region Key

	/// <summary>
	/// The getter always returns 30119 and the setter discards what it is given. Every invitation
	/// therefore reports the same key whatever a caller or a mapper assigns. Changing the number
	/// changes the key for all invitations. It must also stay distinct from the key that
	/// JobVacancyCommonBase returns.
	/// </summary>
	public override int ConsentKey { get => 30119; set { } }
    #endregion Key

    #region Generated Properties

    // From StateFul
    public Guid? SubcategoryTypeId { get; set; }

    // From ExtendedData
    public Guid? EmployerId { get; set; }

    // From NavigationAccessPath
    public Guid? DepartmentId { get; set; }

    // From NavigationAccessPath
    public Guid? DesignationId { get; set; }

    // From ExtendedData
    public Guid? EmploymentApplicationId { get; set; }

    // From ExtendedData
    public string? EmployerTitle { get; set; }

    // From ExtendedData
    public int? EmployerTitleKey { get; set; }

    // From NavigationAccessPath
    public Guid? ContactId { get; set; }

    // From ExtendedData
    public bool? IsJobVacancyOpen { get; set; }

    // From ExtendedData
    public string? EmailInvitation { get; set; }

    // From ExtendedData
    public bool? IsEmploymentAccepted { get; set; }

    // From ExtendedData
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    // From ExtendedData
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    // From ExtendedData
    public string? ImagePath { get; set; }

    // From ExtendedData
    public string? Icon { get; set; }

    // From ExtendedData
    public InfographicType Infographic { get; set; }

    // From NavigationAccessPath
    public Guid? PrivacyPolicyId { get; set; }

    // From ProposerConsentPath
    public Guid? ProposerConsentId { get; set; }

    // From ProposerConsentPath
    public Guid? ProposerId { get; set; }

    // From TransactionConsentPath
    public Guid? TransactionConsentId { get; set; }

    // From TransactionConsentPath
    public Guid? TransactionId { get; set; }

    // From ObjectConsentPath
    public Guid? ObjectConsentId { get; set; }

    // From ObjectConsentPath
    public Guid? ObjectId { get; set; }

    // From route
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    // From route
    public string? ExchangeName { get; set; }

    // From route
    public string? RoutingKey { get; set; }

    // From route
    public string? Headers { get; set; }

    // From route
    public string? MessageType { get; set; }

    // From route
    public int? Priority { get; set; }

    // From route
    public string? ReplyToQueue { get; set; }

    // From route
    public bool? IsPersisted { get; set; }

    // From route
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    // From route
    public int? AccountingKey { get; set; }

    // From Correlation
    public Guid? ParentCorrelationId { get; set; }

    // From route
    public Guid? CorrelationId { get; set; }

    // From route
    public Guid? TrackingNumber { get; set; }

    // From Route
    public Guid? ActionId { get; set; }

    // From Route
    public Guid? EventId { get; set; }

    // From Route
    public Guid? ActivityId { get; set; }

    // From Route
    public Guid? ContractId { get; set; }

    // From TransactionStatus
    public int CurrentState { get; set; }

    // From TransactionStatus
    public Guid? CurrentStatusId { get; set; }

    // From TransactionStatus
    public Guid? CurrentCommStatusId { get; set; }

    // From Certification
    public Certification Certification { get; set; }

    // From Approbation
    public bool? IsRequisite { get; set; }

    // From Approbation
    public bool? IsApproved { get; set; }

    // From Approbation
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    // From Approbation
    public Guid? ApprovedByEmployeeId { get; set; }

    // From Approbation
    public Guid? ApprovedByEmployerId { get; set; }

    // From DataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Both Version and SyncId are marked database-generated identity, so EF Core leaves values set
    /// in code out of inserts and reads back what the database produced. These columns also match
    /// the ones in JobVacancyCommonBase, so any change here should probably be made there too.
    /// Invitations have no CreatedByUserId or ModifiedByUserId columns, so there is no user author.
    /// Authorship is recorded only through the employee and employer Peer keys.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    // From DataSynchronization
    public bool IsBroadcast { get; set; }

    // From DataSynchronization
    public DateTime Timestamp { get; set; }

    // From DataSynchronization
    public bool IsDownload { get; set; }

    // From DataSynchronization
    public bool IsDeltaServe { get; set; }
    // From Peer
    public Guid? CreatedByEmployeeId { get; set; }

    // From Peer
    public Guid? CreatedByEmployerId { get; set; }

    // From Peer
    public Guid? ModifiedByEmployeeId { get; set; }

    // From Peer
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion Generated Properties
}

// Transactional

public class EmploymentInvitationCommon : EmploymentInvitationCommonBase, IMainSubCategoryBaseEntity
{
    #region Generated Properties

    // From StateFul
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    // From Status
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    // From ExtendedData
    [ForeignKey("EmployerId")]
    public IEmployer? Employer { get; set; }

    // From NavigationAccessPath
    [ForeignKey("DepartmentId")]
    public IDepartment? Department { get; set; }

    // From NavigationAccessPath
    [ForeignKey("DesignationId")]
    public IDesignation? Designation { get; set; }

    // From ExtendedData
    [ForeignKey("EmploymentApplicationId")]
    public IEmploymentApplication? EmploymentApplication { get; set; }

    // From NavigationAccessPath
    [ForeignKey("ContactId")]
    public IContact? Contact { get; set; }

    // From NavigationAccessPath
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    // From ProposerConsentPath
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    // From TransactionConsentPath
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    // From ObjectConsentPath
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    // From Route
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    // From Route
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    // From Route
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    // From Route
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    // From TransactionStatus
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    // From TransactionStatus
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    // From Approbation
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    // From Approbation
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // From Peer
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    // From Peer
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    // From Peer
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    // From Peer
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Generated Properties
}
