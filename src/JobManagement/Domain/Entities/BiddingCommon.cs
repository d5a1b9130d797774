/*
 * Defines the bidding record in the same four shapes as the auction record, all over one abstract
 * base with consent key 30206: an entity with interface-typed navigations, a short DTO with nested
 * short DTOs, an empty full DTO and a scalar-only model. A bidding must point at an auction, since
 * neither AuctionId nor the entity's Auction navigation is nullable. Its short DTO nests an
 * AuctionCommonShortDto, which in turn nests its own short DTOs. The base also seeds bidding
 * defaults that apply to every new instance of any shape.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain;
using System;
using JobManagement.Domain.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using StateManagement = Zennovik.Core.Domain.Entities.StateManagement;
using EmployeeManagement = Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace JobManagement.Domain.Entities
{
	public abstract class BiddingCommonBase : MainSubCategoryBaseEntity,IBidding
	{
		/// <summary>
		/// The empty setter ignores assignments, so the key stays 30206.
		/// </summary>
		public override int ConsentKey { get => 30206; set { } }
		/// <summary>
		/// This is a non-nullable Guid, so a new instance holds Guid.Empty here until an auction id
		/// is assigned.
		/// </summary>
		public Guid AuctionId { get; set; }
		public Guid? BiddingTypeId { get; set; }
		public string? Description { get; set; }
		public int? DescriptionLingoKey { get; set; }
		/// <summary>
		/// Defaults for a new bid are a ceiling of 100000, a step of 10 and incrementing by amount.
		/// These classes only store the values; nothing in them applies them.
		/// </summary>
		public decimal BidderMaxLimit { get; set; } = 100000;
		public decimal BidIncrementValue { get; set; } = 10;		
		public bool IsIncrementByAmount { get; set; } = true;
		/// <summary>
		/// Auto-bidding is on by default, while IsLowestWinner starts false.
		/// </summary>
		public bool IsAutoBidding { get; set; } = true;
		public bool IsLowestWinner { get; set; }
		/// <summary>
		/// Nullable here, although the auction's IsProvisionalSale is a plain bool, so a bid can
		/// leave it null and an auction cannot.
		/// </summary>
		public bool? IsProvisionalSale { get; set; }
		/// <summary>
		/// This consent id is required, unlike the optional proposer, transaction and object
		/// consent ids below, and the entity's ContractorConsent navigation is non-nullable to
		/// match.
		/// </summary>
		public Guid ContractorConsentId { get; set; }
		public Guid? ContractorId { get; set; }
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
		/// PostgreSQL jsonb column: the string must parse as JSON for the write to succeed.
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
		/// Starts at StateCode.Initial and is stored as its integer value.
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
		/// Database-generated, like SyncId below; 1 is only the value an unsaved instance carries.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; } = 1;
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; } = 1;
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
	/// Persisted bidding. Each ForeignKey attribute links a navigation to the id property of that
	/// name, and the non-nullable Auction and ContractorConsent match the required AuctionId and
	/// ContractorConsentId.
	/// </summary>
	public class BiddingCommon :  BiddingCommonBase
	{		
		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory { get; set; }
		[ForeignKey("AuctionId")]
		public IAuction Auction { get; set; }
		/// <summary>
		/// BiddingType resolves to a sub-category row, as the auction's type does.
		/// </summary>
		[ForeignKey("BiddingTypeId")]
		public ISubCategory? BiddingType { get; set; }
		[ForeignKey("ContractorConsentId")]
		public IConsent ContractorConsent { get; set; }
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
	public class BiddingCommonShortDto : BiddingCommonBase
	{
		/// <summary>
		/// The nested Auction carries a whole AuctionCommonShortDto, so a serialized bid can
		/// include the auction's own nested consent, state and staff summaries.
		/// </summary>
		public AuctionCommonShortDto? Auction { get; set; }
		public SubCategoryCommonShortDto? BiddingType { get; set; }
		/// <summary>
		/// Nullable here, unlike the entity navigation, so a DTO can omit the contractor consent
		/// while still holding ContractorConsentId.
		/// </summary>
		public ConsentCommonShortDto? ContractorConsent { get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
		public ConsentCommonShortDto? ProposerConsent { get; set; }
		public ConsentCommonShortDto? TransactionConsent { get; set; }
		public ConsentCommonShortDto? ObjectConsent { get; set; }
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
	/// Adds no members beyond the short DTO.
	/// </summary>
	public class BiddingCommonDto : BiddingCommonShortDto
	{
		
	}
	/// <summary>
	/// Scalar-only shape with the base columns and no navigations.
	/// </summary>
	public class BiddingCommonModel : BiddingCommonBase { }
}
