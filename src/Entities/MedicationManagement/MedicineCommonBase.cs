using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.MedicationManagement
{
    /// <summary>
    /// Defines the <see cref="MedicineCommonBase" />.
    /// </summary>
    public abstract class MedicineCommonBase : MainSubCategoryBaseEntity, IMedicine
    {
        #region Common Specific Properties

        /// <summary>
        /// Gets or sets the MedicineConsentId.
        /// </summary>
        public Guid? MedicineConsentId { get; set; }

        /// <summary>
        /// Fixed key for this record kind; the setter ignores every assignment, so a stored or
        /// mapped value never changes it.
        /// </summary>
        public override int ConsentKey { get => 80700; set { } }

        /// <summary>
        /// Gets or sets the SubcategoryTypeId.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the GoodId.
        /// </summary>
        public Guid? GoodId { get; set; }


        /// <summary>
        /// Gets or sets the ImagePath.
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the Icon.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the Infographic.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the IsRawMaterial.
        /// </summary>
        public bool? IsRawMaterial { get; set; }


        #endregion

        #region Common Privacy Policy Specific Properties 

        /// <summary>
        /// Gets or sets the PrivacyPolicyId.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the ProposerConsentId.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Gets or sets the ProposerId.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the TransactionConsentId.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the TransactionId.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the ObjectConsentId.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the ObjectId.
        /// </summary>
        public Guid? ObjectId { get; set; }

        #endregion


        #region Common Flexible Fields  

        /// <summary>
        /// Used to store extended data as a JSON string in the database
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        #endregion

        #region Common Transmission Fields  

        /// <summary>
        /// Gets or sets the ExchangeName.
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// Gets or sets the RoutingKey.
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the Headers.
        /// </summary>
        public string Headers { get; set; }

        /// <summary>
        /// Gets or sets the MessageType.
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Gets or sets the Priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the ReplyToQueue.
        /// </summary>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// Gets or sets the IsPersisted.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the ExpirationTime.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion

        #region Common Correlation  

        /// <summary>
        /// Gets or sets the AccountingKey.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// Gets or sets the ParentCorrelationId.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the CorrelationId.
        /// </summary>
        public Guid? CorrelationId { get; set; }
        #endregion

        #region Common Tracking  


        /// <summary>
        /// Gets or sets the TrackingNumber.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Gets or sets the ActionId.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the EventId.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the ActivityId.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the ContractId.
        /// </summary>
        public Guid? ContractId { get; set; }

        #endregion

        #region Common Transaction Status  
        /// <summary>
        /// Gets or sets the CurrentState.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the CurrentStatusId.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the CurrentCommStatusId.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Gets or sets the Certification.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets the IsRequisite.
        /// </summary>
        public bool? IsRequisite { get; set; }
        #endregion

        #region Common Approval  

        /// <summary>
        /// Gets or sets the IsApproved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedOn.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedByEmployeeId.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedByEmployerId.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region Data Synchronization  

        /// <summary>
        /// Gets or sets the Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the SyncId.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsBroadcast.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets or sets the Timestamp.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsDownload.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsDeltaServe.
        /// </summary>
        public bool IsDeltaServe { get; set; }


        #endregion

        #region Common Navigation Properties

        /// <summary>
        /// Gets or sets the CreatedByUserId.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the ModifiedByUserId.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the CreatedByEmployeeId.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the CreatedByEmployerId.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the ModifiedByEmployeeId.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ModifiedByEmployerId.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }


        #endregion
    }

}
