/*
 * Declares the contract for a railway record over the shared base interfaces, without
 * ITimeDuration. It adds a subcategory id, display fields, an optional 2D polygon and free-form
 * administrative text.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    public interface IRailway:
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

        #region [-FK 13-]
        System.Guid? SubcategoryTypeId { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// NpgsqlPolygon is an Npgsql struct, so the trailing ? makes this
        /// Nullable&lt;NpgsqlPolygon&gt;. A missing plan is therefore null rather than an empty
        /// polygon.
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }
        string? AdministrativeData { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-FK 13-]

    }//end
}//end namespace
