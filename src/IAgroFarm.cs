/*
 * Defines an agro-farm record with codes, a local authority link, an establishment date, a
 * subobject count, area and volume, a 2D space plan and administrative data, over the shared base
 * contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAgroFarm : IMainSubCategoryBaseEntityBase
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
        string Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// Though named for a year, it is a nullable DateTime, so it holds a full date and time or
        /// nothing.
        /// </summary>
        DateTime? EstablishYear { get; set; }
        int NumberOfSubobject { get; set; }
        decimal? AreaSquareMeters { get; set; }
        decimal? VolumeCubicMeters { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// It uses the Npgsql polygon type made nullable, so a record may have no plan.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
