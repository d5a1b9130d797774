/*
 * Declares the abstract column set for an employee claim record, built on
 * MainSubCategoryBaseEntity: a ClaimType and ClaimValue pair plus scheduling times, exchange and
 * routing fields, correlation and tracking ids, state, approval, synchronization and employee or
 * employer audit ids. It holds data only, with no methods, so any order of writes or checks lives
 * in the code that uses it. Its attributes steer the Entity Framework mapping: ExtendedData
 * becomes a PostgreSQL jsonb column, and Version and SyncId are filled by the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public abstract class EmployeeClaimCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IEmployeeClaim, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// The getter returns the fixed 10712 and the setter drops any value, so assigning
        /// ConsentKey has no effect and every instance reports the same key.
        /// </summary>
        public override int ConsentKey { get => 10712; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }
       
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Starts at InfographicType.None for each new instance, so a claim saved without choosing
        /// a graphic stores None.
        /// </summary>
        public InfographicType Infographic { get; set; } = InfographicType.None;
        
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// StartDateTime and Timestamp are not nullable, so an instance built without setting them
        /// carries DateTime.MinValue rather than null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string HLCTimeZone { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        /// <summary>
        /// jsonb makes PostgreSQL parse the text on write, so a non-JSON string in ExtendedData
        /// makes the insert or update fail.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public Int32? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public Int32? AccountingKey { get; set; }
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

        public Certification Certification { get; set; } = Certification.None;
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are store-generated on insert; Entity Framework reads the database's
        /// values back into the entity after saving.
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

}
