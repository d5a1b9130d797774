/*
 * Defines the offer-regulator record in the same four shapes as the offer: an abstract base with
 * all columns and key values, an entity with interface-typed navigations, a DTO with short-DTO
 * navigations, and two member-less shapes. On top of the offer's fields, the base adds item
 * identification (SKU, barcode), scale and threshold values, a LinkingKey relation and a ScaleBase
 * relation. ScaleBase is the one relationship here with a non-nullable key. ConsentKey is pinned
 * to its own fixed value, so regulator rows stay apart from offer rows wherever that key is read.
 * A new relationship needs a key in the base and a navigation in both the entity and the DTO.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Npgsql;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
namespace Zennovik.Core.Domain.Entities.PriceManagement
{
	/// <summary>
	/// Besides the offer-style contracts, this also implements IScaleUnit, which is met by the
	/// scale fields declared below.
	/// </summary>
	public abstract class OfferRegulatorCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
		IOfferRegulator, IScaleUnit,
		INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
		IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IEmployeeBase
	{
		/// <summary>
		/// The getter always returns 11203, a different fixed value from the offer's. The empty
		/// setter discards any assignment, so the value cannot be changed per row.
		/// </summary>
		public override int ConsentKey
		{
			get { return 11203; }
			set { }
		}

		public Guid? SubcategoryTypeId { get; set; }
		public Guid? CatalogueId { get; set; }
		public Guid? MerchandiseId { get; set; }
		public Guid? BatchNumberId { get; set; }
		/// <summary>
		/// LinkingKeyId is an optional key matched by the LinkingKey navigation in the entity and
		/// by the LinkingKey short DTO.
		/// </summary>
		public Guid? LinkingKeyId { get; set; }
		public Guid? CurrencyId { get; set; }

		/// <summary>
		/// SKU is a non-nullable int, so an unset SKU is stored as 0 rather than null.
		/// </summary>
		public int SKU { get; set; }
		public string? BarcodeValue { get; set; }
		/// <summary>
		/// ScaleBaseId is a non-nullable Guid, so EF Core treats the ScaleBase relationship as
		/// required: every saved row must point at an existing scale base.
		/// </summary>
		public Guid ScaleBaseId { get; set; }
		public int ScaleUnit { get; set; }
		public int? UnitValue { get; set; }
		/// <summary>
		/// The thresholds and CalculationValue are non-nullable decimals that store 0 when unset.
		/// Unlike the nullable ScaleBaseMinValue and ScaleBaseMaxValue, a zero here cannot be told
		/// apart from a missing value.
		/// </summary>
		public decimal ThresholdValueOfY { get; set; }
		public decimal ThresholdValueOfX { get; set; }
		public bool? IsTargetItem { get; set; }
		public bool? IsFreebie { get; set; }
		public decimal CalculationValue { get; set; }
		public bool? IsPercentage { get; set; }
		public decimal DonationPercentage { get; set; }
		/// <summary>
		/// Both bounds are nullable, so either may be absent. Nothing in these classes compares one
		/// with the other.
		/// </summary>
		public decimal? ScaleBaseMinValue { get; set; }
		public decimal? ScaleBaseMaxValue { get; set; }
		/// <summary>
		/// SubscriptionDuration is a nullable TimeSpan. Null means no subscription duration is
		/// stored for this regulator.
		/// </summary>
		[DataType("timestamptz")]
		public TimeSpan? SubscriptionDuration { get; set; }
		/// <summary>
		/// PointsRequired is a nullable int, so null means no points requirement is stored, which
		/// is distinct from a requirement of 0.
		/// </summary>
		public int? PointsRequired { get; set; }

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
		/// StartDateTime is required while EndDateTime is nullable, the same pattern as the offer
		/// record.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime StartDateTime { get; set; }
		[DataType("timestamptz")]
		public DateTime? EndDateTime { get; set; }
		[DataType("timestamptz")]
		public TimeSpan? TimeDuration { get; set; }
		public string? HLCTimeZone { get; set; }
		[DataType("timestamptz")]
		public TimeSpan? Delay { get; set; }

		[Column(TypeName = "jsonb")]
		public string? Route { get; set; }
		public NpgsqlPoint? StartLocation { get; set; }
		public NpgsqlPoint? CurrentLocation { get; set; }
		public NpgsqlPoint? EndLocation { get; set; }
		public NpgsqlLSeg? Distance { get; set; }
		public Guid? GeoLocationId { get; set; }

		[Column(TypeName = "jsonb")]
		public string? ExtendedData { get; set; }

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
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }

		public bool? IsAccount { get; set; }
		public bool? IsGoods { get; set; }
		public bool? IsService { get; set; }
		public bool? IsProduct { get; set; }
		public Certification Certification { get; set; }
		public bool? IsRequisite { get; set; }
		public bool? IsApproved { get; set; }
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }

		/// <summary>
		/// Identity generation makes the database assign Version and SyncId on insert, and EF Core
		/// reads them back. Values set in code before the first save are ignored.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }

		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
	}

	/// <summary>
	/// This is the persisted regulator entity. Compared with the offer entity, it adds the
	/// LinkingKey and ScaleBase navigations.
	/// </summary>
	public class OfferRegulatorCommon : OfferRegulatorCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
	{
		[ForeignKey(nameof(SubcategoryTypeId))]
		public ISubCategory? SubcategoryType { get; set; }

		[ForeignKey(nameof(SubCategoryId))]
		public ISubCategory? SubCategory { get; set; }

		[ForeignKey(nameof(CatalogueId))]
		public ICatalogue? Catalogue { get; set; }

		[ForeignKey(nameof(MerchandiseId))]
		public IMerchandise? Merchandise { get; set; }

		[ForeignKey(nameof(BatchNumberId))]
		public IBatchNumber? BatchNumber { get; set; }

		/// <summary>
		/// LinkingKey stays null when LinkingKeyId is null, or when the related row was not loaded
		/// with the query.
		/// </summary>
		[ForeignKey(nameof(LinkingKeyId))]
		public ILinkingKey? LinkingKey { get; set; }

		[ForeignKey(nameof(CurrencyId))]
		public ICurrency? Currency { get; set; }

		/// <summary>
		/// The property type is nullable even though ScaleBaseId is required. The property is null
		/// whenever the related scale base was not loaded, not because the link is missing.
		/// </summary>
		[ForeignKey(nameof(ScaleBaseId))]
		public IScaleBase? ScaleBase { get; set; }

		[ForeignKey(nameof(PrivacyPolicyId))]
		public IPrivacyPolicy? PrivacyPolicy { get; set; }

		[ForeignKey(nameof(ProposerConsentId))]
		public IConsent? ProposerConsent { get; set; }

		[ForeignKey(nameof(TransactionConsentId))]
		public IConsent? TransactionConsent { get; set; }

		[ForeignKey(nameof(ObjectConsentId))]
		public IConsent? ObjectConsent { get; set; }

		[ForeignKey(nameof(ActionId))]
		public IAction? Action { get; set; }

		[ForeignKey(nameof(EventId))]
		public IEvent? Event { get; set; }

		[ForeignKey(nameof(ActivityId))]
		public IActivity? Activity { get; set; }

		[ForeignKey(nameof(ContractId))]
		public IContract? Contract { get; set; }

		[ForeignKey(nameof(CurrentStatusId))]
		public IStatus? CurrentStatus { get; set; }

		[ForeignKey(nameof(CurrentCommStatusId))]
		public ICommStatus? CurrentCommStatus { get; set; }

		[ForeignKey(nameof(ApprovedByEmployeeId))]
		public IEmployee? ApprovedByEmployee { get; set; }

		[ForeignKey(nameof(ApprovedByEmployerId))]
		public IEmployer? ApprovedByEmployer { get; set; }

		[ForeignKey(nameof(CreatedByEmployeeId))]
		public IEmployee? CreatedByEmployee { get; set; }

		[ForeignKey(nameof(CreatedByEmployerId))]
		public IEmployer? CreatedByEmployer { get; set; }

		[ForeignKey(nameof(ModifiedByEmployeeId))]
		public IEmployee? ModifiedByEmployee { get; set; }
	}

	/// <summary>
	/// Each navigation appears here as a short DTO with the entity's property name, including
	/// LinkingKey and ScaleBase, so name-based mapping pairs each one with the entity's navigation.
	/// </summary>
	public class OfferRegulatorCommonDto : OfferRegulatorCommonBase
	{
		public SubCategoryCommonShortDto? SubcategoryType { get; set; }
		public SubCategoryCommonShortDto? SubCategory { get; set; }
		public CatalogueCommonShortDto? Catalogue { get; set; }
		public MerchandiseCommonShortDto? Merchandise { get; set; }
		public BatchNumberCommonShortDto? BatchNumber { get; set; }
		public LinkingKeyCommonShortDto? LinkingKey { get; set; }
		public CurrencyCommonShortDto? Currency { get; set; }
		public ScaleBaseCommonShortDto? ScaleBase { get; set; }
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
		public ConsentCommonShortDto? ProposerConsent { get; set; }
		public ConsentCommonShortDto? TransactionConsent { get; set; }
		public ConsentCommonShortDto? ObjectConsent { get; set; }
		public ActionCommonShortDto? Action { get; set; }
		public EventCommonShortDto? Event { get; set; }
		public ActivityCommonShortDto? Activity { get; set; }
		public ContractCommonShortDto? Contract { get; set; }
		public StatusCommonShortDto? CurrentStatus { get; set; }
		public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
		public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public EmployerCommonShortDto? CreatedByEmployer { get; set; }
		public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	}

	/// <summary>
	/// This adds no members, so it carries the regulator's scalar and key data without related
	/// objects.
	/// </summary>
	public class OfferRegulatorCommonShortDto : OfferRegulatorCommonBase
	{ }

	/// <summary>
	/// This adds no members either and holds the same scalar data as the short DTO, under a
	/// separate type.
	/// </summary>
	public class OfferRegulatorCommonModel : OfferRegulatorCommonBase
	{ }
}
