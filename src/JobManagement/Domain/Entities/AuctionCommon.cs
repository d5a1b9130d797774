/*
 * Defines the auction record in four shapes that share one abstract base: the persisted entity
 * with interface-typed navigations, a short DTO whose navigations are nested short DTOs, a full
 * DTO that adds nothing to the short one, and a model with scalars only. Every shape carries the
 * same scalar columns, so a mapper can copy the base properties one for one and only has to fill
 * the navigation members for each target. The consent key is fixed at 30205 for all of them.
 */
using Zennovik.Core.Domain;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using StateManagement = Zennovik.Core.Domain.Entities.StateManagement;
using EmployeeManagement = Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace JobManagement.Domain.Entities
{
	public abstract class AuctionCommonBase : MainSubCategoryBaseEntity,IAuction
	{
		/// <summary>
		/// The empty setter drops any assigned value, so every auction reports 30205.
		/// </summary>
		public override int ConsentKey { get => 30205; set { } }
		public Guid? AuctionTypeId { get; set; }
		public Guid? JobId { get; set; }
		public string? Description { get; set; }
		public int? DescriptionLingoKey { get; set; }
		/// <summary>
		/// Both price bounds are nullable, so an auction can leave either end open.
		/// </summary>
		public decimal? MinPrice { get; set; }
		public decimal? MaxPrice { get; set; }
		/// <summary>
		/// Sets which way the winner is chosen. The bidding record keeps its own copy of this flag,
		/// so the two can differ unless the caller copies it across.
		/// </summary>
		public bool IsLowestWinner { get; set; }
		public bool IsProvisionalSale { get; set; }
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
		[DataType("timestamptz")]
		public DateTime? StartDateTime { get; set; }
		[DataType("timestamptz")]
		public DateTime? EndDateTime { get; set; }
		[DataType("timestamptz")]
		public TimeSpan? TimeDuration { get; set; }
		public string? HLCTimeZone { get; set; }
		public int? NumberOfSlots { get; set; }
		public int? NumberOfShifts { get; set; }
		[DataType("timestamptz")]
		public TimeSpan? Delay { get; set; }
		/// <summary>
		/// Mapped to a PostgreSQL jsonb column, so the string must be valid JSON or the database
		/// rejects the write; null stores SQL NULL.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? ExtendedData { get; set; }
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }
		public Guid? TrackingNumber { get; set; }
		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }
		/// <summary>
		/// Stored as the integer value of a StateCode member and starts at Initial for a new
		/// instance. Cast it back to StateCode to recover the member.
		/// </summary>
		public int CurrentState { get; set; } = (int)StateCode.Initial;
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }
		public Certification? Certification { get; set; }
		public bool? IsRequisite { get; set; }
		public bool? IsApproved { get; set; }
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }
		/// <summary>
		/// Marked as generated by the database; the initializer only gives an unsaved instance the
		/// value 1.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; } = 1;
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; } = 1;
		/// <summary>
		/// The three distribution flags start false, so a new auction is not broadcast, downloaded
		/// or delta-served until one is set.
		/// </summary>
		public bool IsBroadcast { get; set; } = false;
		public bool IsDownload { get; set; } = false;
		public bool IsDeltaServe { get; set; } = false;
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
	}
	/// <summary>
	/// Persisted auction. Each ForeignKey attribute names the scalar id in AuctionCommonBase that
	/// backs the navigation below it, except SubCategoryId, which the base does not declare.
	/// </summary>
	public class AuctionCommon :  AuctionCommonBase
	{				
		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory { get; set; }
		/// <summary>
		/// AuctionType and Job are both typed as ISubCategory, so AuctionTypeId and JobId both
		/// point at sub-category rows.
		/// </summary>
		[ForeignKey("AuctionTypeId")]
		public ISubCategory? AuctionType { get; set; }
		[ForeignKey("JobId")]
		public ISubCategory? Job { get; set; }		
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
	/// <summary>
	/// Transfer shape that mirrors the entity's navigations as nested short DTOs instead of
	/// interfaces, so they serialize as concrete objects. It has no SubCategory member.
	/// </summary>
	public class AuctionCommonShortDto : AuctionCommonBase
	{		
		public SubCategoryCommonShortDto? AuctionType { get; set; }
		public SubCategoryCommonShortDto? Job { get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
		public ConsentCommonShortDto? ProposerConsent { get; set; }
		public ConsentCommonShortDto? TransactionConsent { get; set; }
		public ConsentCommonShortDto? ObjectConsent { get; set; }
		/// <summary>
		/// These names resolve through the StateManagement and EmployeeManagement namespace aliases
		/// declared at the top of the file.
		/// </summary>
		public StateManagement.ActionCommonShortDto? Action { get; set; }
		public StateManagement.EventCommonShortDto? Event { get; set; }
		public StateManagement.ActivityCommonShortDto? Activity { get; set; }
		public StateManagement.ContractCommonShortDto? Contract { get; set; }
		public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
		public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
		public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		public UserCommonShortDto? CreatedByUser { get; set; }
		public UserCommonShortDto? ModifiedByUser { get; set; }
		public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
		public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }	
	}
	/// <summary>
	/// Adds no members, so a full DTO holds exactly what the short DTO holds.
	/// </summary>
	public class AuctionCommonDto : AuctionCommonShortDto
	{
		
	}
	/// <summary>
	/// Scalar-only shape: it inherits the base columns and none of the navigations.
	/// </summary>
	public class AuctionCommonModel : AuctionCommonBase { }
}
