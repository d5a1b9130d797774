/*
 * Settable implementation of IOperationStateChange that carries an operation's identity, display
 * text and lingo keys, lifecycle flags, sync metadata, current state and status ids, and approval
 * details. The initializers set every flag except IsActive to false and leave the nullable ids and
 * keys null. A new instance therefore describes an active, unapproved record with no state or
 * status references.
 */
using Zennovik.Core.Domain.Enums;
using System;

namespace Zennovik.Core.Domain.Contracts
{
    public class OperationStateChange : IOperationStateChange
    {
        public bool IsActive { get; set; } = true;

        public Guid? ActivityId { get; set; } = null;

        public string? Name { get; set; } = null;


        public string? Title { get; set; } = null;


        public bool Default { get; set; } = false;
        public bool IsBin { get; set; } = false;

        public bool Deleted { get; set; } = false;
        public bool IsLock { get; set; } = false;

        public int? NameLingoKey { get; set; } = null;
        public int? TitleLingoKey { get; set; } = null;




        public int Version { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        public Guid CorrelationId { get; set; }

        /// <summary>
        /// CurrentState is a plain int and starts at 0, while the status ids next to it start as
        /// null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; } = null;
        public Guid? CurrentCommStatusId { get; set; } = null;
        public Certification Certification { get; set; }
        /// <summary>
        /// These are nullable but start as false, so they hold null only when a caller sets null.
        /// </summary>
        public bool? IsRequisite { get; set; } = false;
        public bool? IsApproved { get; set; } = false;
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        public Guid Id { get; set; }
        public int ConsentKey { get; set; }

        /// <summary>
        /// Has no initializer, so Status stays null until a MessageStatus is assigned.
        /// </summary>
        public MessageStatus Status { get; set; }
    }
}
