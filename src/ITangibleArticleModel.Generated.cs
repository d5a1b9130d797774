/*
 * Declares a tangible article model entity with a model code, a DateFrom and DateTo pair and
 * display fields over its inherited shared contracts. It has the same shape as
 * ITangibleArticleDetail, with ModelCode in place of DetailCode.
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
    ///Interface representing the entity TangibleArticleModel
    /// </summary>	
    public interface ITangibleArticleModel : IMainSubCategoryBaseEntityBase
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
        string? ModelCode { get; set; }
		/// <summary>
		/// Nullable, independent dates: either may be null, and the contract checks no order
		/// between them.
		/// </summary>
		DateTime? DateFrom { get; set; }
		DateTime? DateTo { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
