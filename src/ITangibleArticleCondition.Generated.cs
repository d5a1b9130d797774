/*
 * Declares a tangible article condition entity whose own members are only a sub-category type
 * link, display fields and a privacy policy link. The rest comes from its inherited shared
 * contracts, which, unlike most of its siblings here, leave out IUserBase.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain
{
    ///<summary>
    ///Interface representing the entity TangibleArticleCondition
    /// </summary>	
    public interface ITangibleArticleCondition : IMainSubCategoryBaseEntityBase
        ,IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , Zennovik.Core.Domain.Contracts.IProposerConsentPath
        , Zennovik.Core.Domain.Models.ITransactionStatus
        , Zennovik.Core.Domain.Interfaces.IStateFul
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Infographic, unlike ImagePath and Icon, carries no ?, so the contract expects a value
        /// for it.
        /// </summary>
        string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
