/*
 * Defines an airway record with a subcategory, display fields, an ArialPlan2D polygon,
 * administrative data and a privacy policy reference. It combines these with tracking, time and
 * the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;



namespace Zennovik.Core.Domain
{
    public interface IAirway : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IBaseTracker
        , ICorrelation
        , ITrack
        , IVersion
        , IStateFul
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// This is an Npgsql polygon wrapped in Nullable, so an airway may carry no plan at all.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
