/*
 * Defines an agro-farm detail record. It adds an elevation level reference, codes, a local
 * authority link, a subobject count, an apparatus flag, a 2D space plan and administrative data to
 * the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;



namespace Zennovik.Core.Domain
{
    public interface IAgroFarmDetail : IMainSubCategoryBaseEntityBase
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
        Guid? ElevationLevelId { get; set; }
        string Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// This is a non-nullable int, so the subobject count reads 0 when unset.
        /// </summary>
        int NumberOfSubobject { get; set; }
        bool? IsApparatus { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// This is a nullable Npgsql polygon, so the plan may be absent.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
