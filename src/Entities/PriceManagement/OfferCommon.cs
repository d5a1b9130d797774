/*
 * Defines the offer record in four shapes built on one abstract base. OfferCommonBase holds every
 * scalar column and foreign-key value. OfferCommon adds interface-typed navigation properties,
 * each tied to one of those key values through ForeignKey. OfferCommonDto replaces each navigation
 * with a short DTO of the same property name. OfferCommonShortDto and OfferCommonModel carry only
 * the base's scalar data. Because all four share the base, a column added there reaches the entity
 * and every transfer shape at once, but a new relationship needs its own navigation in both
 * OfferCommon and OfferCommonDto.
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
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
namespace Zennovik.Core.Domain.Entities.PriceManagement
{
	/// <summary>
	/// Abstract, so it is only ever created through one of the four derived shapes. It is the
	/// single place where the offer's columns are declared.
	/// </summary>
	public abstract class OfferCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
		IOffer,
		INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
		IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IEmployeeBase
	{
		/// <summary>
		/// The getter always returns 11202 and the setter throws the assigned value away. Any
		/// mapper, deserializer or caller that writes ConsentKey therefore leaves it unchanged for
		/// every offer row.
		/// </summary>
		public override int ConsentKey
		{
			get { return 11202; }
			set { }
		}

		/// <summary>
		/// Every foreign-key value here is a nullable Guid, so each of these relationships is
		/// optional. Null means no related row is linked.
		/// </summary>
		public Guid? SubcategoryTypeId { get; set; }
		public Guid? CatalogueId { get; set; }
		public Guid? MerchandiseId { get; set; }
		public Guid? BatchNumberId { get; set; }
		public Guid? CurrencyId { get; set; }
		public Guid? PriceId { get; set; }

		public string? ImagePath { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }

		/// <summary>
		/// These Npgsql geometric types map to the PostgreSQL polygon, point and lseg column types,
		/// not to a spatial extension type.
		/// </summary>
		public NpgsqlPolygon? ArialPlan2D { get; set; }
		public decimal? GeoLocalRadius { get; set; }
		public NpgsqlPoint? CenterPoint { get; set; }
		public NpgsqlLSeg? MaxDistance { get; set; }

		/// <summary>
		/// Stored as a PostgreSQL jsonb column, so a non-null value must be valid JSON text or the
		/// database rejects the write.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? AdministrativeData { get; set; }

		public Guid? PrivacyPolicyId { get; set; }
		public Guid? ProposerConsentId { get; set; }
		public Guid? ProposerId { get; set; }
		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId { get; set; }
		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId { get; set; }

		/// <summary>
		/// StartDateTime is non-nullable, so an offer always carries a start value. EndDateTime is
		/// nullable, so null means no end is stored.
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
		/// <summary>
		/// CurrentState is a plain int that defaults to 0 when it is never set, unlike the nullable
		/// status keys that follow it.
		/// </summary>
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
		/// Identity generation makes EF Core leave Version and SyncId out of the INSERT and read
		/// the database-assigned values back after saving. Values set in code before the first save
		/// are not stored.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		/// <summary>
		/// Timestamp has no generation attribute and is non-nullable, so it holds DateTime.MinValue
		/// unless the caller assigns it.
		/// </summary>
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }

		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
	}

	/// <summary>
	/// This is the persisted entity. It repeats the marker interfaces and adds navigations typed as
	/// interfaces, so loaded related rows are reached through those contracts.
	/// </summary>
	public class OfferCommon : OfferCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
	{
		[ForeignKey(nameof(SubcategoryTypeId))]
		public ISubCategory? SubcategoryType { get; set; }

		/// <summary>
		/// SubCategoryId is not declared in OfferCommonBase. nameof resolves it from the inherited
		/// MainSubCategoryBaseEntity chain.
		/// </summary>
		[ForeignKey(nameof(SubCategoryId))]
		public ISubCategory? SubCategory { get; set; }

		[ForeignKey(nameof(CatalogueId))]
		public ICatalogue? Catalogue { get; set; }

		[ForeignKey(nameof(MerchandiseId))]
		public IMerchandise? Merchandise { get; set; }

		[ForeignKey(nameof(BatchNumberId))]
		public IBatchNumber? BatchNumber { get; set; }

		[ForeignKey(nameof(CurrencyId))]
		public ICurrency? Currency { get; set; }

		[ForeignKey(nameof(PriceId))]
		public IPrice? Price { get; set; }

		[ForeignKey(nameof(PrivacyPolicyId))]
		public IPrivacyPolicy? PrivacyPolicy { get; set; }

		/// <summary>
		/// The three consent navigations all use IConsent. Only their ForeignKey attributes keep
		/// them apart, so each must name its own key property or two of them would share one
		/// relationship.
		/// </summary>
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
	/// Each navigation is a short DTO with the same name as the entity's navigation, so a mapping
	/// that pairs members by name lines them up one to one. Using short DTOs keeps related data to
	/// one level instead of nesting full graphs.
	/// </summary>
	public class OfferCommonDto : OfferCommonBase
	{
		public SubCategoryCommonShortDto? SubcategoryType { get; set; }
		public SubCategoryCommonShortDto? SubCategory { get; set; }
		public CatalogueCommonShortDto? Catalogue { get; set; }
		public MerchandiseCommonShortDto? Merchandise { get; set; }
		public BatchNumberCommonShortDto? BatchNumber { get; set; }
		public CurrencyCommonShortDto? Currency { get; set; }
		public PriceCommonShortDto? Price { get; set; }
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
	/// This adds no members, so it carries the offer's scalar columns and key values without any
	/// related objects.
	/// </summary>
	public class OfferCommonShortDto : OfferCommonBase
	{ }

	/// <summary>
	/// This also adds no members and holds the same scalar data as OfferCommonShortDto, under a
	/// separate type.
	/// </summary>
	public class OfferCommonModel : OfferCommonBase
	{ }
}
