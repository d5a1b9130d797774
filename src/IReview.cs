/*
 * Declares the contract for a review record, adding only an optional subcategory id and an
 * optional privacy policy id to the shared base interfaces. Unlike most entities here, it has no
 * ImagePath, Icon or Infographic, and it does not inherit IUserBase.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IReview :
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

        #region [-Members 08-]
        System.Guid? SubcategoryTypeId { get; set; }

        #endregion [-Members 08-]
        #region [-Members 11-]
        System.Guid? PrivacyPolicyId { get; set; }

        #endregion [-Members 11-]

    }//end
}//end namespace
