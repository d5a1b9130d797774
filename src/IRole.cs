/*
 * Declares the contract for a role over the shared base interfaces, without IUserBase. It adds a
 * normalized name, concurrency stamp, role number, role type and the usual display and privacy
 * policy members.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IRole :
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

        #region [-Members 02-]
        //NormalizedName: It should be All Upper Case Name
        string NormalizedName { get; set; }
        string ConcurrencyStamp { get; set; }
        /// <summary>
        /// RoleNo is a non-nullable int, so every role carries a number even when RoleTypeId is
        /// null.
        /// </summary>
        int RoleNo { get; set; }
        System.Guid? RoleTypeId { get; set; }


        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        System.Guid? SubcategoryTypeId { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }

        #endregion [-Members 02-]

    }//end
}//end namespace
