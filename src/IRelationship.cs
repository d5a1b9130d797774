/*
 * Declares the contract for a relationship record over the shared base interfaces, adding only an
 * optional subcategory id, display fields and an optional privacy policy id. It inherits neither
 * ITime nor ITimeDuration.
 */
using Zennovik.Core.Domain.Interfaces;
namespace Zennovik.Core.Domain
{
    public interface IRelationship:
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
        , IUserBase
        , IEmployeeBase

    {

        #region [-Members 02-]
        System.Guid? SubcategoryTypeId { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-Members 02-]

    }//end
}//end namespace
