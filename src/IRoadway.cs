/*
 * Declares the contract for a roadway over the same base interfaces as IRailway and with the same
 * own members: a subcategory id, display fields, an optional 2D polygon and administrative text.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IRoadway :
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IVersion
        , IStateFul
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase

    {

        #region [-4.0.3- FK -]
        System.Guid? SubcategoryTypeId { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// ArialPlan2D is a nullable NpgsqlPolygon struct, so a roadway with no plan holds null
        /// here rather than an empty polygon.
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }
        string? AdministrativeData { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-4.0.3- FK -]

    }
}
