/*
 * Declares the members of a travel zone tied to a country and subdivision, with an optional
 * polygon outline and radius for its area.
 */
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface ITravelZone : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CountryId { get; set; }
        Guid? SubdivisionId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<NpgsqlPolygon> SpacePlan2D { get; set; }//arial plan
        /// <summary>
        /// ZoneRadius is a whole number and may be null. Nothing here checks it against the polygon
        /// in SpacePlan2D, so the two can disagree.
        /// </summary>
        Nullable<int> ZoneRadius { get; set; }
        string AdministrativeData { get; set; }

        
        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
