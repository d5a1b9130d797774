/*
 * Describes a hire of equipment, linking it to the equipment, a diary booking, a seller and a
 * reserving party, with booking, tracking, attendee and scheduling flags.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IEquipmentHire : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox,IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? EquipmentId { get; set; }
        Guid? BusinessDiaryBookingId { get; set; }
        /// <summary>
        /// Nullable&lt;DateTimeOffset&gt; is the same type as DateTimeOffset?; it carries its own
        /// UTC offset and can be null.
        /// </summary>
        Nullable<DateTimeOffset> UTCTimeOffsets { get; set; }
        bool? IsFullDayBooking { get; set; }
        bool? IsTimeSlotBlock { get; set; }
        bool? IsTransitHub { get; set; }
        bool? IsLocationTracking { get; set; }
        Guid? SellerId { get; set; }
        Guid? ReservationPartyConsentId { get; set; }
        Guid? ReservationPartyId { get; set; }
        int MaxAttendees { get; set; }
        /// <summary>
        /// Both counts are non-nullable ints; nothing in this contract ties MinAttendees to
        /// MaxAttendees.
        /// </summary>
        int MinAttendees { get; set; }
        bool? IsMultitask { get; set; }
        bool? IsRemoteTask { get; set; }


        String? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }
        bool? IsTask { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }

}
