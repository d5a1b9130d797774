/*
 * Defines the abstract base for a stored phone number record. It holds the number as text, its
 * verification token and flags (verified, used for login, mobile), a linking id, an optional
 * profile picture as raw bytes, and owner and courtesy title keys. It also carries the same
 * proposer, transaction, object, routing, approval and audit fields as the other communication
 * bases. ConsentKey is pinned to a constant. No navigation properties are declared here, so every
 * related record appears only as a nullable Guid.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Enums;

using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{

	#region PhoneNumberCommonBase...

	/// <summary>
	/// A base phone number entity.
	/// </summary>
	public abstract class PhoneNumberCommonBase : MainSubCategoryBaseEntity, IPhoneNumber
	{
        #region Public properties...

        /// <inheritdoc />
        public override int ConsentKey
        {
            // Every instance of this class reports 90101, a value distinct from the constants the
            // meta message and media engagement bases use.
            get { return 90101; }
            // The setter ignores its input, so assigning ConsentKey through the base type changes
            // nothing.
            set { return; }
        }


        /// <inheritdoc />
        public Guid? SubcategoryTypeId
		{
			// SubcategoryTypeId has no ForeignKey attribute in this file; null means no
			// subcategory type is set.
			get;
			set;
		}

        /// <inheritdoc />
        public Guid? PhoneNumberLinkingId
        {
            // PhoneNumberLinkingId is a nullable Guid with no navigation here, and this class
            // gives it no meaning beyond the stored value.
            get;
            set;
        }

        /// <inheritdoc />
        public byte[]? ProfilePicture { get; set; }

        /// <inheritdoc />
        public Guid? CourtesyTitleId
        {
            // CourtesyTitleId is a plain nullable key; nothing in this class resolves it to a
            // title.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? OwnerConsentId
        {
            // OwnerConsentId and OwnerId form a pair, like the proposer, transaction and object
            // pairs below. Neither has a navigation in this file.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? OwnerId
        {
            get;
            set;
        }

        /// <inheritdoc />
        public string Phone
        {
            // Phone is a string, so it keeps leading zeros and a plus sign.
            get;
            // The setter stores the text exactly as given, with no trimming or format check, so
            // "+1 555" and "1555" are kept as different values.
            set;
        }

        /// <inheritdoc />
        public string PhoneVerificationToken { get; set; }

        /// <inheritdoc />
        public bool? IsPhoneVerified { get; set; }

        /// <inheritdoc />
        public bool? IsLoginPhone { get; set; }

        /// <inheritdoc />
        public bool? IsMobile { get; set; }

        /// <inheritdoc />
        public string ImagePath
		{
			get;
			set;
		}

        /// <inheritdoc />
        public string Icon { get; set; }

        /// <inheritdoc />
        public InfographicType Infographic { get; set; }

        /// <inheritdoc />
        public Guid? ProposerConsentId
        {
            // The proposer, transaction and object keys are nullable Guids with no navigations
            // here, so each is stored as given.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ProposerId
        {
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? TransactionConsentId
        {
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? TransactionId
        {
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ObjectConsentId
        {
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ObjectId
        {
            get;
            set;
        }

        /// <inheritdoc />
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <inheritdoc />
        public string ExchangeName { get; set; }

        /// <inheritdoc />
        public string RoutingKey { get; set; }

        /// <inheritdoc />
        public string Headers { get; set; }

        /// <inheritdoc />
        public string MessageType { get; set; }

        /// <inheritdoc />
        public int? Priority { get; set; }

        /// <inheritdoc />
        public string ReplyToQueue { get; set; }

        /// <inheritdoc />
        public bool? IsPersisted { get; set; }

        /// <inheritdoc />
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        /// <inheritdoc />
        public int? AccountingKey { get; set; }

        /// <inheritdoc />
        public Guid? ParentCorrelationId { get; set; }

        /// <inheritdoc />
        public Guid? CorrelationId { get; set; }

        /// <inheritdoc />
        public Guid? TrackingNumber { get; set; }

        /// <inheritdoc />
        public Guid? ActionId { get; set; }

        /// <inheritdoc />
        public Guid? EventId { get; set; }

        /// <inheritdoc />
        public Guid? ActivityId { get; set; }

        /// <inheritdoc />
        public Guid? ContractId { get; set; }

        /// <inheritdoc />
        public int CurrentState { get; set; }

        /// <inheritdoc />
        public Guid? CurrentStatusId { get; set; }

        /// <inheritdoc />
        public Guid? CurrentCommStatusId { get; set; }

        /// <inheritdoc />
        public Certification Certification { get; set; }

        /// <inheritdoc />
        public bool? IsRequisite { get; set; }

        /// <inheritdoc />
        public bool? IsApproved { get; set; }

        /// <inheritdoc />
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <inheritdoc />
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <inheritdoc />
        public Guid? ApprovedByEmployerId { get; set; }

        /// <inheritdoc />
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        
        /// <inheritdoc />
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
    
        /// <inheritdoc />
        public bool IsBroadcast { get; set; }

        /// <inheritdoc />
        public DateTime Timestamp { get; set; }

        /// <inheritdoc />
        public bool IsDownload { get; set; }

        /// <inheritdoc />
        public bool IsDeltaServe { get; set; }

        /// <inheritdoc />
        public Guid? CreatedByUserId
        {
            // The audit ids are stored as nullable Guids, and this class does not set them itself.
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? ModifiedByUserId
        {
            get;
            set;
        }

        /// <inheritdoc />
        public Guid? CreatedByEmployeeId { get; set; }

        /// <inheritdoc />
        public Guid? CreatedByEmployerId { get; set; }

        /// <inheritdoc />
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <inheritdoc />
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion // Public properties...

        /// <summary>
        /// Instantiate a PhoneNumberCommonBase.
        /// </summary>
        protected PhoneNumberCommonBase() { }
    }
	#endregion // PhoneNumberCommonBase...
}
