/*
 * Declares a tangible article detail entity with a detail code, a DateFrom and DateTo pair and
 * display fields, on top of its inherited shared contracts. Its members match
 * ITangibleArticleModel's, with DetailCode in place of ModelCode.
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
    ///Interface representing the entity TangibleArticleDetail
    /// </summary>	
    public interface ITangibleArticleDetail : IMainSubCategoryBaseEntityBase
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
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string? DetailCode { get; set; }
		/// <summary>
		/// Both dates are nullable DateTime and independent: the contract does not require DateFrom
		/// to come before DateTo, nor either date to be set.
		/// </summary>
		DateTime? DateFrom { get; set; }
		DateTime? DateTo { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
