/*
 * Defines the shared scalar shape of a user's blood cholesterol record, which concrete subclasses
 * extend. It holds the four lipid readings and their scale. It also holds identifiers for
 * category, consent, messaging, correlation, state, approval, synchronization and audit, which
 * back the many interfaces the class declares. Attributes steer persistence: ExtendedData maps to
 * a jsonb column, and Version and SyncId are database-generated, so values set in code for those
 * two are not what an insert stores.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.MedicalTests
{
    public abstract class UserBloodCholesterolCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IUserBloodCholesterol,
        Zennovik.Core.Domain.Interfaces.IScaleUnit, Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
        Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
        Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute,
        Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute,
        Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
        IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// The getter always returns 80502 and the empty setter drops any assigned value. Every
        /// instance, including one loaded from storage or filled by a mapper, reports the same key.
        /// </summary>
        public override int ConsentKey
        {
            get => 80502;
            set { }
        }

        public System.Guid? SubcategoryTypeId { get; set; }
        public System.Guid? UserId { get; set; }
        public string BarcodeValue { get; set; }
        public System.Guid ScaleBaseId { get; set; }
        public int ScaleUnit { get; set; }
        /// <summary>
        /// UnitValue is nullable while ScaleUnit is not, so ScaleUnit always holds a number (0 when
        /// unset) and only UnitValue can show that no value was given.
        /// </summary>
        public Nullable<int> UnitValue { get; set; }
        /// <summary>
        /// The four readings are non-nullable decimals, so an unset reading is 0 rather than
        /// absent. CholesterolTotal is stored as given and is not computed here from HDL, LDL and
        /// triglycerides.
        /// </summary>
        public decimal CholesterolHDL { get; set; }
        public decimal CholesterolLDL { get; set; }
        public decimal CholesterolTriglycerides { get; set; }
        public decimal CholesterolTotal { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Column TypeName asks the relational mapper for a PostgreSQL jsonb column, so any
        /// non-null string stored here must be valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        public System.Guid? PrivacyPolicyId { get; set; }
        public System.Guid? ProposerConsentId { get; set; }
        public System.Guid? ProposerId { get; set; }
        public System.Guid? TransactionConsentId { get; set; }
        public System.Guid? TransactionId { get; set; }
        public System.Guid? ObjectConsentId { get; set; }
        public System.Guid? ObjectId { get; set; }

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// DataType only tags this value with the custom name timestamptz, as metadata for whatever
        /// reads the attribute.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public System.Guid? ParentCorrelationId { get; set; }
        public System.Guid? CorrelationId { get; set; }
        public System.Guid? TrackingNumber { get; set; }
        public System.Guid? ActionId { get; set; }
        public System.Guid? EventId { get; set; }
        public System.Guid? ActivityId { get; set; }
        public System.Guid? ContractId { get; set; }
        public int CurrentState { get; set; }
        public System.Guid? CurrentStatusId { get; set; }
        public System.Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public System.Guid? ApprovedByEmployeeId { get; set; }
        public System.Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Identity generation means the database fills Version and SyncId on insert, and the
        /// mapper reads them back rather than writing the number assigned in code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public System.Guid? CreatedByUserId { get; set; }
        public System.Guid? ModifiedByUserId { get; set; }

        public System.Guid? CreatedByEmployeeId { get; set; }
        public System.Guid? CreatedByEmployerId { get; set; }

        public System.Guid? ModifiedByEmployeeId { get; set; }
        public System.Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// The constructor is protected on an abstract class, so instances come only from
        /// subclasses. It sets nothing, leaving every property at its default.
        /// </summary>
        protected UserBloodCholesterolCommonBase()
        {

        }
    }
}
