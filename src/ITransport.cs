using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// An object that is used as a form of transportation or carry goods from one place to another.
    /// </summary>
    public interface ITransport :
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
        /// ChassisNumber, EngineNumber and RegistrationPlate are free strings with no length or
        /// format rule in this contract.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public string ChassisNumber { get; set; }
        public string EngineNumber { get; set; }
        public string TransportColour { get; set; }
        public string TransportColourCode { get; set; }
        public string RegistrationPlate { get; set; }
        /// <summary>
        /// OwnerId is a non-nullable Guid while OwnerConsentId is nullable, so every transport
        /// carries an owner key, which defaults to Guid.Empty when unset.
        /// </summary>
        public Guid? OwnerConsentId { get; set; }
        public Guid OwnerId { get; set; }
        /// <summary>
        /// A decimal with no unit stated here; the distance unit must match whatever the code that
        /// reads and writes it uses.
        /// </summary>
        public decimal Mileage { get; set; }
        ///<summary>Land transport is broadly divided into three categories - Roadways, Waterways and Railways. Roadways primarily consists of traffic roads</summary>
        public bool? IsRoadway { get; set; }
        ///<summary>Roadways primarily consists of Bikes</summary>
        public bool? IsCycleway { get; set; }
        ///<summary>walks</summary>
        public bool? IsFootway { get; set; }
        ///<summary>horse path</summary>
        public bool? IsBridleway { get; set; }
        ///<summary>Railways refer to rail transport via trains</summary>
        public bool? IsRailway { get; set; }
        ///<summary>Waterways refer to the use of rivers and lakes or the sea via ships and boats for transport.</summary>
        public bool? IsWaterway { get; set; }
        ///<summary>Airways include air transport via helicopters, airplanes and spaceships.</summary>
        public bool? IsAirway { get; set; }
        ///<summary>Intermodal refer to when one ore more modes of transport are used together to travel one route such as:</summary>
        public bool? IsIntermodalRoute { get; set; }
        /// <summary>
        /// As in the other records, these counts default to zero and carry no ordering check
        /// between them.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
