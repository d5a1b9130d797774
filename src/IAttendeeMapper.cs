#nullable disable
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain
{
    /** Defines the IAttendeeMapper entity interface of the Zennovik.Core Domain Layer.

      This entity links an attendee to a service hour, working slot and job
      slot. It tracks the messages sent to the attendee, the start, current
      and end locations, the timings and the approval state of the entry.
     */
    public interface IAttendeeMapper : IMainSubCategoryBaseEntityBase
    {
        #region Properties

        // (Inherits) Key

        /// <summary> Attendee Mapper Type Identity
        public Guid? AttendeeMapperTypeId { get; set; }
        /// <summary> Service Hour Identity
        public Guid ServiceHourId { get; set; }
        /// <summary> WorkingSlot Identity
        public Guid? WorkingSlotId { get; set; }
        /// <summary> Job Slot Identity
        public Guid? JobSlotId { get; set; }
        /// <summary> Slot Participant Consent Identity property
        public Guid SlotParticipantConsentId { get; set; }
        /// <summary> Description of object
        public string Description { get; set; }
        /// <summary> Resource array based lingo key for the description field
        public int? DescriptionLingoKey { get; set; }
        /// <summary> Message to the Attendee
        public string Message { get; set; }
        /// <summary> Resource array based lingo key for the message field
        public int? MessageLingoKey { get; set; }
        /// <summary> Flag indicating whether all the messages to the attendee is delivered
        public bool? IsDelivered { get; set; }
        /// <summary> Flag indicating whether messages to the Attendee has been read
        public bool? IsMessageRead { get; set; }
        /// <summary> Is Shift Entity property
        public bool? IsShiftSlot { get; set; }
        /// <summary> Flag indicating whether the shift is a start-end location
        public bool? IsStartEndLocation { get; set; }
        /// <summary> Slot Participant Identity property
        public Guid? SlotParticipantId { get; set; }
        /// <summary>
        /// IsAssigned, IsConfirmed and IsMultitask are nullable, so each has three states. Null
        /// means "not set" and is not the same as false, so a check written as != true also matches
        /// null.
        /// </summary>
        public bool? IsAssigned { get; set; }
        public bool? IsConfirmed { get; set; }
        public bool? IsMultitask { get; set; }
        /// <summary>
        /// The nullable context is disabled in this file, so ImagePath and Icon may be null with no
        /// compiler warning.
        /// </summary>
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Infographic is a non-nullable enum. An unset entry holds the enum's zero member, so it
        /// cannot be told apart from an entry where that member was chosen on purpose.
        /// </summary>
        public InfographicType Infographic { get; set; }
        /// <summary> Privacy Policy Identity property
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary> Proposer's Consent Identity property
        public Guid? ProposerConsentId { get; set; }
        /// <summary> Proposer Identity property
        public Guid? ProposerId { get; set; }
        /// <summary> Transaction Consent Identity property
        public Guid? TransactionConsentId { get; set; }
        /// <summary> Transaction Identity property
        public Guid? TransactionId { get; set; }
        /// <summary> Object's Consent Identity property
        public Guid? ObjectConsentId { get; set; }
        /// <summary> Object Identity property
        public Guid? ObjectId { get; set; }
        public string RoutingKey { get; set; }
        /// <summary> (latitude, longitude) of the Start Location
        public NpgsqlPoint? StartLocation { get; set; }
        /// <summary> (latitude, longitude) of the Current Location
        public NpgsqlPoint? CurrentLocation { get; set; }
        /// <summary> (latitude, longitude) of the End Location
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is an NpgsqlLSeg, which is a line segment between two points and not a scalar.
        /// Its length has to be computed from the endpoints. For example, the segment (0,0)-(3,4)
        /// has a length of 5 in coordinate units.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// Start and end times are nullable and carry no zone of their own. HLCTimeZone below is a
        /// separate string, so the two must be kept consistent by the caller.
        /// </summary>
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        /// <summary>
        /// TimeDuration is stored, not derived. Nothing here keeps it equal to EndDateTime minus
        /// StartDateTime. For example, 09:00 to 11:30 should give 02:30, but a stale value will not
        /// be corrected.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        /// <summary> Human Language and Culture time zone
        public string HLCTimeZone { get; set; }
        /// <summary> Summation of all the working slots
        public int? NumberOfSlots { get; set; }
        /// <summary> Number of Shifts made available
        public int? NumberOfShifts { get; set; }
        /// <summary>
        /// Delay is a nullable TimeSpan. Null and TimeSpan.Zero are different values.
        /// </summary>
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// ExtendedData is a free-form string with no structure enforced by this interface.
        /// </summary>
        public string ExtendedData { get; set; }
        /// <summary>
        /// The correlation, tracking and linking ids are nullable Guids. Guid.Empty is a non-null
        /// value and is distinct from null.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so an unset entry reads 0. This differs from the
        /// nullable status ids that follow.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary> Indicating the factor base on accounts
        public bool? IsAccount { get; set; }
        /// <summary> Indicating the factor base on goods
        public bool? IsGoods { get; set; }
        /// <summary> Indicating the factor base on services delivered
        public bool? IsService { get; set; }
        /// <summary> Indicating the factor base on product produced
        public bool? IsProduct { get; set; }
        /// <summary> Certification of the entry
        public Certification Certification { get; set; }
        /// <summary> Indicating whether the entry is required by any external/internal stake holders
        public bool? IsRequisite { get; set; }
        /// <summary> Indicating whether the entry has been approved
        public bool? IsApproved { get; set; }
        /// <summary> Approval date
        public DateTime? ApprovedOn { get; set; }
        /// <summary> An indication of whether this entry relates to the result of a Broadcast
        public bool? IsBroadcast { get; set; }
        /// <summary> Indicated who approved the record as employee
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary> Indicated who approved the record as employer
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary> Record version
        public int Version { get; set; }
        /// <summary> Synchronization Id
        public int SyncId { get; set; }
        /// <summary> An indication of whether the content of this entry can be Downloaded
        public bool? IsDownload { get; set; }
        /// <summary> An indication of whether the content of this entry can be Delta Served
        public bool? IsDeltaServe { get; set; }
        /// <summary> The unique identifier of the user who created the Object
        public Guid? CreatedByUserId { get; set; }
        /// <summary> The unique identifier of the user who modified the Object
        public Guid? ModifiedByUserId { get; set; }
        /// <summary> The unique identifier of the employee who created the Object
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary> The unique identifier of the employer who created the Object
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary> The unique identifier of the employee who modified the Object
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary> The unique identifier of the employer who modified the Object
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion Properties

        #region Methods

        // There are no interface Methods.  They are inherited from 
        // the base entity interfaces
        #endregion Methods
    }
}
