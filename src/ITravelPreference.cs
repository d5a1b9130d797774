using System;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// A preference record has no trip or passenger key of its own among these members, so it must
    /// be linked through inherited members or by the code that uses it.
    /// </summary>
    public interface ITravelPreference :
        // Domain entities
        IMainSubCategoryBaseEntityBase,
        INavigationAccessPath,
        IObjectConsentPath,
        ITransactionConsentPath,
        IProposerConsentPath,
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
        /// Optional subcategory key for this preference.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// When window seating in a vehicle or below the wing of an aircraft is available or customer requirement
        /// </summary>
        public bool? IsWindow { get; set; }
        /// <summary>
        /// When back seating in a vehicle is available or customer requirement
        /// </summary>
        public bool? IsBackseat { get; set; }
        /// <summary>
        /// With music or sound playing is acceptable inside the designated vehicle or customer requirement
        /// </summary>
        public bool? IsMusicAllowed { get; set; }
        /// <summary>
        /// Smoking is permitted or available inside the designated vehicle or premise or customer requirement
        /// </summary>
        public bool? IsSmokingAllowed { get; set; }
        /// <summary>
        /// Pet(s) are permitted to enter inside the designated vehicle, premise or customer compartment/facility or customer requirement
        /// </summary>
        public bool? IsPetAllowed { get; set; }
        /// <summary>
        /// The optional area fields mirror those on trip details and operations and use the same
        /// Npgsql types.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; } // the radius of the geoLocalArea's Bounds
        public NpgsqlPoint? CenterPoint { get; set; } //the Centre point on the geoLocalArea's Chart
        public NpgsqlLSeg? MaxDistance { get; set; }
        public string AdministrativeData { get; set; }
        /// <summary>
        /// IsServiceCost and IsServiceQuality are separate nullable flags, so both may be chosen or
        /// neither stated.
        /// </summary>
        public bool? IsServiceCost { get; set; }
        public bool? IsServiceQuality { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
