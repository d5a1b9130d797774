/*
 * Declares the members of a trip record, with time and duration members from ITimeDuration and
 * ITime. It describes its area with Npgsql geometric types and adds group, luggage, scheduling and
 * attendee settings.
 */
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface ITravelTrip :
         IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        ITimeDuration,
        Interfaces.ITime,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? TravelPreferenceId { get; set; }
        Nullable<Boolean> IsWeekend { get; set; }
        Nullable<Boolean> IsGroup { get; set; }
        Nullable<Boolean> IsAllowedLuggage { get; set; } // Nullable,  allow availability of free parcel infrastructure
        Nullable<Boolean> IsBookedLuggage { get; set; } // Nullable,   charge for pre-booked luggage space 
        
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
       

        Nullable<Boolean> IsObjectScheduler { get; set; }
        Nullable<Boolean> IsRecurring { get; set; }

        /// <summary>
        /// The Npgsql geometry structs map to PostgreSQL polygon, point and lseg values, and
        /// wrapping them in Nullable lets each be absent. MaxDistance is a segment with two end
        /// points, so a length has to be computed from those points rather than read directly.
        /// </summary>
        Nullable<NpgsqlPolygon> ArialPlan2D { get; set; }
        /// <summary>
        /// GeoLocalRadius is a decimal, while ITravelZone keeps its radius as a nullable int.
        /// </summary>
        Nullable<decimal> GeoLocalRadius { get; set; }
        Nullable<NpgsqlPoint> CenterPoint { get; set; } //GeoLocalAnchor C= [.42,3.45]
        Nullable<NpgsqlLSeg> MaxDistance { get; set; }
        string AdministrativeData { get; set; }

        
        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
