/*
 * Declares the contract for a claim attached to a role, pairing a non-nullable RoleId with claim
 * type and value strings. Unlike most entities here, it has no display members and no privacy
 * policy id.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
namespace Zennovik.Core.Domain
{
    public interface IRoleClaim :
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IStateFul
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase

    {

        #region [-Members 02-]
        System.Guid RoleId { get; set; }
        string ClaimType { get; set; }
        string ClaimValue { get; set; }


        #endregion [-Members 02-]


    }//end
}//end namespace
