using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Passenger transport record. MinAttendees and MaxAttendees are non-nullable ints with no
    /// ordering or sign rule here, so both read as zero when unset. The passenger scope flags and
    /// mode flags are independent bool?, so any mix or none may be set. Only an inbound passenger
    /// flag exists, with no outbound counterpart in this record. CarrierId and CarrierConsentId are
    /// separate optional keys, and nothing here requires one when the other is set.
    /// </summary>
    public interface IPassengerTransport : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Transport.
        /// </summary>
        Guid? TransportId { get; set; }        
        /// <summary>
        /// Gets or Sets IsLocalPassenger
        /// </summary>
        bool? IsLocalPassenger { get; set; }
        /// <summary>
        /// Gets or Sets IsNationalPassenger
        /// </summary>
        bool? IsNationalPassenger { get; set; }
        /// <summary>
        /// Gets or Sets IsInternationalPassenger
        /// </summary>
        bool? IsInternationalPassenger { get; set; }
        /// <summary>
        /// Gets or Sets IsInboundPassenger
        /// </summary>
        bool? IsInboundPassenger { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for CarrierConsent.
        /// </summary>
        Guid? CarrierConsentId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Carrier.
        /// </summary>
        Guid? CarrierId { get; set; }
        /// <summary>
        /// Gets or Sets IsRoadway
        /// </summary>
        bool? IsRoadway { get; set; }
        /// <summary>
        /// Gets or Sets IsCycleway
        /// </summary>
        bool? IsCycleway { get; set; }
        /// <summary>
        /// Gets or Sets IsFootway
        /// </summary>
        bool? IsFootway { get; set; }
        /// <summary>
        /// Gets or Sets IsBridleway
        /// </summary>
        bool? IsBridleway { get; set; }
        /// <summary>
        /// Gets or Sets IsRailway
        /// </summary>
        bool? IsRailway { get; set; }
        /// <summary>
        /// Gets or Sets IsWaterway
        /// </summary>
        bool? IsWaterway { get; set; }
        /// <summary>
        /// Gets or Sets IsAirway
        /// </summary>
        bool? IsAirway { get; set; }
        /// <summary>
        /// Gets or Sets IsIntermodalRoute
        /// </summary>
        bool? IsIntermodalRoute { get; set; }
        /// <summary>
        /// Gets or Sets MaxAttendees
        /// </summary>
        int MaxAttendees { get; set; }
        /// <summary>
        /// Gets or Sets MinAttendees
        /// </summary>
        int MinAttendees { get; set; }

        #region Flex : Reserved for future use

        /// <summary>
        /// Gets or Sets ImagePath
        /// </summary>
        string? ImagePath { get; set; }
        /// <summary>
        /// Gets or Sets Icon
        /// </summary>
        string? Icon { get; set; }
        /// <summary>
        /// Gets or Sets Infographic
        /// </summary>
        InfographicType Infographic { get; set; }

        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
