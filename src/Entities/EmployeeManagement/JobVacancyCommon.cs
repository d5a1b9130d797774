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

// router model

// Transactional

public abstract class JobVacancyCommonBase : MainSubCategoryBaseEntity, IJobVacancy
{
	#region Key

	/// <summary>
	/// The getter always returns 30124 and the setter discards its input, so one key applies to
	/// every job vacancy. It must stay distinct from the invitation key of 30119. Changing it
	/// affects all existing vacancies.
	/// </summary>
	public override int ConsentKey { get => 30124; set { } }
    #endregion Key

    #region Generated Properties

    // From StateFul
    public Guid? SubcategoryTypeId { get; set; }

    // From NavigationAccessPath
    public Guid? DepartmentId { get; set; }

    // From NavigationAccessPath
    public Guid? DesignationId { get; set; }

    // From NavigationAccessPath
    public Guid? ContactId { get; set; }

    // From ExtendedData
    public bool? IsJobVacancyOpen { get; set; }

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
    /// Both Version and SyncId are marked database-generated identity. EF Core therefore skips any
    /// value set in code on insert and reads back the database value. Unlike invitations, vacancies
    /// also carry the user author keys CreatedByUserId and ModifiedByUserId that follow. The
    /// employer columns exist only on the invitation and application types, which is why
    /// JobVacancyCommon has no Employer navigation.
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
    // From Major
    public Guid? CreatedByUserId { get; set; }

    // From Major
    public Guid? ModifiedByUserId { get; set; }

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

public class JobVacancyCommon : JobVacancyCommonBase, IMainSubCategoryBaseEntity
{
    #region Generated Properties

    // From StateFul
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    // From Status
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    // From NavigationAccessPath
    [ForeignKey("DepartmentId")]
    public IDepartment? Department { get; set; }

    // From NavigationAccessPath
    [ForeignKey("DesignationId")]
    public IDesignation? Designation { get; set; }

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

    // From Major
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    // From Major
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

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
