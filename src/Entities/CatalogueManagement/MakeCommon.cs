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
	public abstract class MakeCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IMake, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
	{ 
		/// <summary>
		/// Gets or sets the unique key indicating the consent category.
		/// </summary>
		public override int ConsentKey
		{ 
			// Every make record, whether stored entity or derived shape, reports consent category
			// 19002 from this getter, independent of what was assigned. Because HS codes use 19009
			// and ISCO codes use 19001, the key is what separates the three catalogue types when
			// they share consent handling, so a change here must avoid those values and will
			// reclassify all existing makes.
			get { return 19002; } 
			// Assignments are accepted and thrown away so that the property still satisfies the
			// writable base member. After any set, the getter still returns 19002; no error is
			// raised, so a mismatch between a sent value and the stored behaviour goes unnoticed
			// unless the caller reads it back and compares.
			set { } 
		}
		/// <summary>
		/// Gets or sets the Subcategory type ID associated with the entity.
		/// </summary>
		public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or sets image path to file that corresponds to a child object to this entity.
        /// </summary>
        public string? ImagePath { get; set; }
        /// <summary>
        /// Gets or sets the icon of the common entity.
        /// </summary>
        public string? Icon { get; set; }
        /// <summary>
        /// Gets or sets the infographic of the common entity.
        /// </summary>
        public InfographicType Infographic { get; set; }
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
		/// Gets or sets the unique identifier of the user who created this domain entity.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		/// <summary>
		/// Gets or sets the unique identifier of the user who latest modified this domain entity.
		/// </summary>
		public Guid? ModifiedByUserId { get; set; }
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
	public class MakeCommon : MakeCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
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
		/// Gets or sets the user who created the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("CreatedByUserId")]
		public IUser? CreatedByUser { get; set; }
		/// <summary>
		/// Gets or sets the user who last modified the common entity. Optional navigation property.
		/// </summary>
		[ForeignKey("ModifiedByUserId")]
		public IUser? ModifiedByUser { get; set; }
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
}
