/*
 * Defines a luggage allowance tied to a travel plan. It holds a volumetric shape, a barcode,
 * volume and weight each with a unit-of-measure id and quantity, an item limit, container-kind
 * flags and display fields, over the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAllowedLuggage : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , IStateFul
        , ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This uses the NetTopologySuite geometry collection, so the shape may be made of several
        /// geometries.
        /// </summary>
        NetTopologySuite.Geometries.GeometryCollection VolumetricShape { get; set; }
        string BarcodeValue { get; set; }
        Guid VolumeUoMId { get; set; }
        decimal VolumeUnitQuantity { get; set; }
        Guid WeightUoMId { get; set; }
        decimal WeightUnitQuantity { get; set; }
        Guid? TravelPlanConsentId { get; set; }
        Guid? TravelPlanId { get; set; }
        /// <summary>
        /// Volume is a required decimal while Weight is nullable, so only the weight may be left
        /// unset.
        /// </summary>
        decimal Volume { get; set; }
        decimal? Weight { get; set; }
        int TotalAllowedItems { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsBag { get; set; }
        bool? IsCase { get; set; }
        bool? IsContainer { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
