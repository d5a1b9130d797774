/*
 * Declares a hire booking that references a machine, a diary booking, a seller and a reservation
 * party. It carries scheduling flags and attendee limits. It inherits tracking, time, duration,
 * schedule dimension, decision box and user contracts alongside the subcategory base.
 */
using NetTopologySuite.Geometries;
using Npgsql.PostgresTypes;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public partial interface IMachineHire : IMainSubCategoryBaseEntityBase, IBaseTracker, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IScheduleDimension, IPrimaryDecisionBox, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? MachineId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }
        /// <summary>
        /// A DateTimeOffset stores an instant together with its offset from UTC.
        /// </summary>
        public DateTimeOffset? UTCTimeOffsets { get; set; }
        public bool? IsFullDayBooking { get; set; }
        public bool? IsTimeSlotBlock { get; set; }
        public bool? IsTransitHub { get; set; }
        public bool? IsLocationTracking { get; set; }
        public Guid? SellerId { get; set; }
        /// <summary>
        /// The consent id and the party id are separate nullable values, so either can be set
        /// alone.
        /// </summary>
        public Guid? ReservationPartyConsentId { get; set; }
        public Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// Both attendee counts are non-nullable ints that default to 0, and the interface keeps no
        /// ordering between MaxAttendees and MinAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }
        public bool? IsTask { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
