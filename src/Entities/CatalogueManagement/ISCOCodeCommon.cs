using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement
{
	/// <summary>
	/// Base entity containing common properties and configurations.
	/// </summary>
	public abstract class ISCOCodeCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IISCOCode, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
	{ 
		/// <summary>
		/// Gets or sets the unique key indicating the consent category.
		/// </summary>
		public override int ConsentKey
		{ 
			// This getter always returns 19001 for every ISCO code record, DTO and model,
			// regardless of any value assigned, which ties all ISCO codes to a single consent
			// category. The number has to stay distinct from the other catalogue types shown,
			// 19009 for HS codes and 19002 for makes, because records of different types would
			// otherwise become indistinguishable by consent category. Altering it changes the
			// category of data that is already stored.
			get { return 19001; } 
			// The empty setter keeps ConsentKey writable for the base contract, mapping and
			// deserialization, but any assigned value is dropped. Reading the property straight
			// after setting it yields 19001, never the assigned number, and nothing signals that
			// the write was ignored, so callers must not rely on this property to carry a
			// per-record consent key.
			set { } 
		}
		/// <summary>
		/// Gets or sets the Subcategory type ID associated with the entity.
		/// </summary>
		public Guid? SubcategoryTypeId { get; set; }
		/// <summary>
		/// Gets or sets the Privacy Policy ID associated with the entity.
		/// </summary>
		public Guid? PrivacyPolicyId { get; set; }
		/// <summary>
		/// Gets or sets the Proposer Consent ID associated with the entity.
		/// </summary>
		public Guid? ProposerConsentId { get; set; }
		/// <summary>
		/// Gets or sets the Proposer ID associated with the entity.
		/// </summary>
		public Guid? ProposerId { get; set; }
		/// <summary>
		/// Gets or sets the Transaction Consent ID associated with the entity.
		/// </summary>
		public Guid? TransactionConsentId { get; set; }
		/// <summary>
		/// Gets or sets the Transaction ID.
		/// </summary>
		public Guid? TransactionId { get; set; }
		/// <summary>
		/// Gets or sets the Object Consent ID associated with the entity.
		/// </summary>
		public Guid? ObjectConsentId { get; set; }
		/// <summary>
		/// Gets or sets the Object ID associated with the entity.
		/// </summary>
		public Guid? ObjectId { get; set; }
		/// <summary>
		/// Gets or sets the extended JSON data corresponding to this entity that is not present on other domain objects.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? ExtendedData { get; set; }
		/// <summary>
		/// Gets or sets the exchange name.
		/// </summary>
		public string? ExchangeName { get; set; }
		/// <summary>
		/// Gets or sets the routing key.
		/// </summary>
		public string? RoutingKey { get; set; }
		/// <summary>
		/// Gets or sets the headers.
		/// </summary>
		public string? Headers { get; set; }
		/// <summary>
		/// Gets or sets the message type.
		/// </summary>
		public string? MessageType { get; set; }
		/// <summary>
		/// Gets or sets the message priority.
		/// </summary>
		public int? Priority { get; set; }
		/// <summary>
		/// Gets or sets the reply-to queue.
		/// </summary>
		public string? ReplyToQueue { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the transaction is persisted.
		/// </summary>
		public bool? IsPersisted { get; set; }
		/// <summary>
		/// Gets or sets the expiration time of the transaction.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime? ExpirationTime { get; set; }
		/// <summary>
		/// Gets or sets the accounting key for the transaction.
		/// </summary>
		public int? AccountingKey { get; set; }
		/// <summary>
		/// Gets or sets the identifier of the parent correlation, if applicable.
		/// </summary>
		public Guid? ParentCorrelationId { get; set; }
		/// <summary>
		/// Gets or sets the identifier of the correlation.
		/// </summary>
		public Guid? CorrelationId { get; set; }
		/// <summary>
		/// Gets or sets the number of tracking.
		/// </summary>
		public Guid? TrackingNumber { get; set; }
		/// <summary>
		/// Gets or sets the identifier action associated with the message.
		/// </summary>
		public Guid? ActionId { get; set; }
		/// <summary>
		/// Gets or sets the identifier event associated with the message.
		/// </summary>
		public Guid? EventId { get; set; }
		/// <summary>
		/// Gets or sets the identifier activity associated with the message.
		/// </summary>
		public Guid? ActivityId { get; set; }
		/// <summary>
		/// Gets or sets the identifier contract associated with the message.
		/// </summary>
		public Guid? ContractId { get; set; }
		/// <summary>
		/// Gets or sets the current state associated with the transaction.
		/// </summary>
		public int CurrentState { get; set; }
		/// <summary>
		/// Gets or sets the status identifier associated with the message.
		/// </summary>
		public Guid? CurrentStatusId { get; set; }
		/// <summary>
		/// Gets or sets the ID of the current communication status of the entity.
		/// </summary>
		public Guid? CurrentCommStatusId { get; set; }
		/// <summary>
		/// Gets or sets the status of the certification being processed.
		/// </summary>
		public Certification Certification { get; set; }
		/// <summary>
		/// Gets or sets the requisite status of the entity.
		/// </summary>
		public bool? IsRequisite { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the entity has been approved.
		/// </summary>
		public bool? IsApproved { get; set; }
		/// <summary>
		/// Gets or sets the date when the entity was approved.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		/// <summary>
		/// Gets or sets the identifier of the employee who approved the entity.
		/// </summary>
		public Guid? ApprovedByEmployeeId { get; set; }
		/// <summary>
		/// Gets or sets the identifier of the employer who approved the entity.
		/// </summary>
		public Guid? ApprovedByEmployerId { get; set; }
		/// <summary>
		/// Gets or sets the version of the transaction.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		/// <summary>
		/// Gets or sets the local version for synchronization.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the local version needs to be broadcasted.
		/// </summary>
		public bool IsBroadcast { get; set; } = false;
		/// <summary>
		/// Gets or sets the timestamp used for synchronization.
		/// </summary>
		public DateTime Timestamp { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the local version needs to be downloaded to local.
		/// </summary>
		public bool IsDownload { get; set; } = false;
		/// <summary>
		/// Gets or sets a value indicating whether to apply delta serve on synchronization.
		/// </summary>
		public bool IsDeltaServe { get; set; } = false;
		/// <summary>
		/// Gets or sets the unique identifier of the employee who created this domain entity.
		/// </summary>
		public Guid? CreatedByEmployeeId { get; set; }
		/// <summary>
		/// Gets or sets the unique identifier of the employer who created this domain entity.
		/// </summary>
		public Guid? CreatedByEmployerId { get; set; }
		/// <summary>
		/// Gets or sets the unique identifier of the employee who latest modified this domain entity.
		/// </summary>
		public Guid? ModifiedByEmployeeId { get; set; }
		/// <summary>
		/// Gets or sets the unique identifier of the employer who latest modified this domain entity.
		/// </summary>
		public Guid? ModifiedByEmployerId { get; set; }
	}
	#region Entity, DTO, Model
	/// <summary>
	/// Represents a common entity with various properties and navigation properties.
	/// </summary>
	public class ISCOCodeCommon : ISCOCodeCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
	{
		/// <summary>
		/// Gets or sets the subcategory type for the common entity.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory? SubcategoryType { get; set; }
		/// <summary>
		/// Gets or sets the subcategory for the common entity.
		/// </summary>
		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory { get; set; }
		/// <summary>
		/// Gets or sets the privacy policy for the common entity.
		/// </summary>
		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy? PrivacyPolicy { get; set; }
		/// <summary>
		/// Gets or sets the proposer consent for the common entity.
		/// </summary>
		[ForeignKey("ProposerConsentId")]
		public IConsent? ProposerConsent { get; set; }
		/// <summary>
		/// Gets or sets the transaction consent for the common entity.
		/// </summary>
		[ForeignKey("TransactionConsentId")]
		public IConsent? TransactionConsent { get; set; }
		/// <summary>
		/// Gets or sets the object consent for the common entity.
		/// </summary>
		[ForeignKey("ObjectConsentId")]
		public IConsent? ObjectConsent { get; set; }
		/// <summary>
		/// Gets or sets the identifier action for the common entity.
		/// </summary>
		[ForeignKey("ActionId")]
		public IAction? Action { get; set; }
		/// <summary>
		/// Gets or sets the identifier event for the common entity.
		/// </summary>
		[ForeignKey("EventId")]
		public IEvent? Event { get; set; }
		/// <summary>
		/// Gets or sets the identifier activity for the common entity.
		/// </summary>
		[ForeignKey("ActivityId")]
		public IActivity? Activity { get; set; }
		/// <summary>
		/// Gets or sets the identifier contract for the common entity.
		/// </summary>
		[ForeignKey("ContractId")]
		public IContract? Contract { get; set; }
		/// <summary>
		/// Gets or sets the status identifier for the common entity.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public IStatus? CurrentStatus { get; set; }
		/// <summary>
		/// Gets or sets the status of the communication being processed for the common entity.
		/// </summary>
		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus? CurrentCommStatus { get; set; }
		/// <summary>
		/// Gets or sets the employee who approved the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee? ApprovedByEmployee { get; set; }
		/// <summary>
		/// Gets or sets the employer who approved the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer? ApprovedByEmployer { get; set; }
		/// <summary>
		/// Gets or sets the employee who created the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee? CreatedByEmployee { get; set; }
		/// <summary>
		/// Gets or sets the employer who created the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("CreatedByEmployerId")]
		public IEmployer? CreatedByEmployer { get; set; }
		/// <summary>
		/// Gets or sets the employee who last modified the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee? ModifiedByEmployee { get; set; }
		/// <summary>
		/// Gets or sets the employer who latest modified the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer? ModifiedByEmployer { get; set; }
	}
	#endregion Entity, DTO, Model
	#region DTO
	/// <summary>
	/// Represents a data transfer object for the ISCO code entity, including its related data.
	/// </summary>
	public class ISCOCodeCommonDto : ISCOCodeCommonBase
	{
		/// <summary>
		/// Gets or sets the subcategory type.
		/// </summary>
		public SubCategoryCommonShortDto? SubcategoryType { get; set; }
		/// <summary>
		/// Gets or sets the subcategory of this entity.
		/// </summary>
		public SubCategoryCommonShortDto? SubCategory { get; set; }
		/// <summary>
		/// Gets or sets the privacy policy for the common entity.
		/// </summary>
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
		/// <summary>
		/// Gets or sets the proposer consent for the common entity.
		/// </summary>
		public ConsentCommonShortDto? ProposerConsent { get; set; }
		/// <summary>
		/// Gets or sets the transaction consent for the common entity.
		/// </summary>
		public ConsentCommonShortDto? TransactionConsent { get; set; }
		/// <summary>
		/// Gets or sets the object consent for the common entity.
		/// </summary>
		public ConsentCommonShortDto? ObjectConsent { get; set; }
		/// <summary>
		/// Gets or sets the identifier action for the common entity.
		/// </summary>
		public ActionCommonShortDto? Action { get; set; }
		/// <summary>
		/// Gets or sets the identifier event for the common entity.
		/// </summary>
		public EventCommonShortDto? Event { get; set; }
		/// <summary>
		/// Gets or sets the identifier activity for the common entity.
		/// </summary>
		public ActivityCommonShortDto? Activity { get; set; }
		/// <summary>
		/// Gets or sets the identifier contract for the common entity.
		/// </summary>
		public ContractCommonShortDto? Contract { get; set; }
		/// <summary>
		/// Gets or sets the status identifier for the common entity.
		/// </summary>
		public StatusCommonShortDto? CurrentStatus { get; set; }
		/// <summary>
		/// Gets or sets the status of the communication being processed for the common entity.
		/// </summary>
		public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
		/// <summary>
		/// Gets or sets the employee who approved the common entity. Optional navigation property.
		/// </summary>
		public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		/// <summary>
		/// Gets or sets the employer who approved the common entity. Optional navigation property.
		/// </summary>
		public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		/// <summary>
		/// Gets or sets the employee who created the common entity. Optional navigation property.
		/// </summary>
		public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		/// <summary>
		/// Gets or sets the employer who created the common entity. Optional navigation property.
		/// </summary>
		public EmployerCommonShortDto? CreatedByEmployer { get; set; }
		/// <summary>
		/// Gets or sets the employee who latest modified the common entity. Optional navigation property.
		/// </summary>
		public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		/// <summary>
		/// Gets or sets the employer who latest modified the common entity. Optional navigation property.
		/// </summary>
		public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
	}
	#endregion DTO
	#region Short DTO
	/// <summary>
	/// Represents a short data transfer object for the ISCO code entity.
	/// </summary>
	public class ISCOCodeCommonShortDto : ISCOCodeCommonBase
	{
	}
	#endregion Short DTO
	#region Models
	/// <summary>
	/// Represents a model for the ISCO code entity.
	/// </summary>
	public class ISCOCodeCommonModel : ISCOCodeCommonBase
	{
	}
	#endregion Models
}
