/*
 * Adds to the user-role columns the fields that tie a role to an employee: the required
 * EmployeeId, consent and transaction ids, locations and timing, workflow links, approval data,
 * sync counters, and employee or employer audit ids. Related records are held only as Guid ids.
 * EmployeeRoleCommon adds navigation objects over them, and the model and DTO types reuse these
 * columns.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    public abstract class EmployeeRoleCommonBase : UserRoleCommonBase, IEmployeeBase
    {
        /// <summary>
        /// Non-nullable, so a role created without it holds Guid.Empty rather than null.
        /// </summary>
        public Guid EmployeeId { get; set; }

        //For manipulation
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        //For manipulation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        public string? RoutingKey { set; get; }
        /// <summary>
        /// Points are x/y pairs, and Distance is a segment between two points, not a numeric
        /// length.
        /// </summary>
        public NpgsqlPoint? StartLocation { set; get; }
        public NpgsqlPoint? CurrentLocation { set; get; }
        public NpgsqlPoint? EndLocation { set; get; }
        public NpgsqlLSeg? Distance { set; get; }
        /// <summary>
        /// Unlike a calendar slot, the start is nullable here, so a role can exist with no time
        /// window at all.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? StartDateTime { set; get; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { set; get; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { set; get; }
        public string? HLCTimeZone { set; get; }
        public int? NumberOfSlots { set; get; }
        public int? NumberOfShifts { set; get; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { set; get; }  //duration total time until the next step   - WF 
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the string must parse as JSON when it is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { set; get; }
        public Guid? ParentCorrelationId { set; get; }
        public Guid? CorrelationId { set; get; }
        public Guid? TrackingNumber { set; get; }
        public Guid? ActionId { set; get; }
        public Guid? EventId { set; get; }
        public Guid? ActivityId { set; get; }
        public Guid? ContractId { set; get; }
        public int CurrentState { set; get; }
        public Guid? CurrentStatusId { set; get; }
        public Guid? CurrentCommStatusId { get; set; }

        //for approval
        public Certification Certification { get; set; }
        public bool? IsRequisite { set; get; }
        public bool? IsApproved { set; get; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { set; get; }
        public Guid? ApprovedByEmployeeId { set; get; }
        public Guid? ApprovedByEmployerId { set; get; }

        // Sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { set; get; }

        /// <summary>
        /// Version and SyncId are both database-generated identity values, filled in by the
        /// database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { set; get; }

        public bool IsBroadcast {  set; get; }
        public bool IsDownload {  set; get; } = false;
        public bool IsDeltaServe { set; get; } = false;

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Protected, so only derived classes construct it.
        /// </summary>
        protected EmployeeRoleCommonBase()
        {
        }

    }
}
