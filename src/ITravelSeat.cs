/*
 * Declares the members of a transport seating record: seat capacity per class, flags for the kind
 * of transport and the type of way, attendee limits and display assets. Entity, consent, routing,
 * tracking, approval and versioning members come from the inherited interfaces.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface ITravelSeat : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ClassLevelId { get; set; }
        Guid? TransportConsentId { get; set; }
        Guid? TransportId { get; set; }

        /// <summary>
        /// Each Nullable&lt;Boolean&gt; flag here and below has three states, so null (not set) is
        /// distinct from false.
        /// </summary>
        Nullable<Boolean> IsTicket { get; set; }
        Guid? SellerId { get; set; }

        int FirstClasseseats { get; set; }
        int BusinessClasseseats { get; set; }
        int EconomyClasseseats { get; set; }
        int SecondClasseseats { get; set; }
        int OtherClasseseats { get; set; }
        int StandingSpaces { get; set; }
        /// <summary>
        /// TotalSeats and AvailableSeats are stored values in their own right. Nothing in this
        /// contract derives them from the per-class counts or keeps AvailableSeats within
        /// TotalSeats. Every count reads 0 when unset.
        /// </summary>
        int TotalSeats { get; set; }
        int AvailableSeats { get; set; }


        /// <summary>
        /// Each transport kind flag is independent, so one record can mark several kinds true at
        /// once.
        /// </summary>
        Nullable<Boolean> IsPublicTransport { get; set; }
        Nullable<Boolean> IsPrivateTransport { get; set; }
        Nullable<Boolean> IsPrivateHireTransport { get; set; }
        Nullable<Boolean> IsMultiPurposeTransport { get; set; }
        Nullable<Boolean> IsGeneralPurposeTransport { get; set; }
        Nullable<Boolean> IsSpecializedTransport { get; set; }
        Nullable<Boolean> IsOtherTransport { get; set; }

        Nullable<Boolean> IsRoadway { get; set; }
        Nullable<Boolean> IsCycleway { get; set; }
        Nullable<Boolean> IsFootway { get; set; }
        Nullable<Boolean> IsBridleway { get; set; }
        Nullable<Boolean> IsRailway { get; set; }
        Nullable<Boolean> IsWaterway { get; set; }
        Nullable<Boolean> IsAirway { get; set; }
        Nullable<Boolean> IsIntermodalRoute { get; set; }

        /// <summary>
        /// No ordering between MaxAttendees and MinAttendees is enforced here.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
