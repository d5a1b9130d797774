/*
 * Declares the contract for a retailer over the shared base interfaces, with a retailer consent
 * id, subcategory id, display fields, an optional NpgsqlPolygon space plan and administrative
 * text. Unlike most entities in this set, it does not inherit IUserBase.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
namespace Zennovik.Core.Domain
{
    public interface IRetailer:
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IStateFul
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase

    {

        #region [-Members 04-]
        System.Guid? RetailerConsentId { get; set; }
        System.Guid? SubcategoryTypeId { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        NpgsqlPolygon? SpacePlan2D { get; set; }
        string? AdministrativeData { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-FK 02-]

    }//end
}//end namespace
