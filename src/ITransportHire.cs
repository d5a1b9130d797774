using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ITransportHire :
        // Domain entities
        IMainSubCategoryBaseEntityBase,
        INavigationAccessPath,
        IObjectConsentPath,
        ITransactionConsentPath,
        IProposerConsentPath,
        ITimeDuration,
        ITime,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IUserBase,
        IEmployeeBase
    {
        #region Interface Member Methods
        #endregion

        #region Concrete Properties
        /// <summary>
        /// A hire links to one transport and, optionally, to a customer and a diary booking; all
        /// three keys are nullable.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? TransportId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }
        public Guid? CustomerId { get; set; }
        /// <summary>Land transport is broadly divided into three categories - Roadways, Waterways and Railways. Roadways primarily consists of traffic roads</summary>
        public bool? IsRoadway { get; set; }
        /// <summary>Roadways primarily consists of Bikes</summary>
        public bool? IsCycleway { get; set; }
        /// <summary>walks</summary>
        public bool? IsFootway { get; set; }
        /// <summary>horse path</summary>
        public bool? IsBridleway { get; set; }
        /// <summary>Railways refer to rail transport via trains</summary>
        public bool? IsRailway { get; set; }
        /// <summary>Waterways refer to the use of rivers and lakes or the sea via ships and boats for transport.</summary>
        public bool? IsWaterway { get; set; }
        /// <summary>Airways include air transport via helicopters, airplanes and spaceships.</summary>
        public bool? IsAirway { get; set; }
        /// <summary>Intermodal refer to when one ore more modes of transport are used together to travel one route such as:</summary>
        public bool? IsIntermodalRoute { get; set; }
        /// <summary>
        /// Attendee bounds are plain integers that default to zero and have no check between them.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Optional key to the privacy policy that applies to this hire.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
