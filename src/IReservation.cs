/*
 * Declares the contract for a reservation header. It uses the shared base interfaces, including
 * ITimeDuration, ITime and IPrimaryDecisionBox, and adds country, seller and reservation-party
 * references and an attendee range.
 */
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    public interface IReservation :
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IStateFul
        , ITimeDuration
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase

    {

        #region [-Members 03-]
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? CountryId { get; set; }
        System.Guid? SellerId { get; set; }
        System.Guid? ReservationPartyConsentId { get; set; }
        System.Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// MaxAttendees and MinAttendees are plain ints with no declared ordering, so keeping
        /// MinAttendees at or below MaxAttendees is left to implementations and callers.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-Members 03-]

    }//end
}//end namespace
