/*
 * Declares a tangible article entry with the same own members as ITangibleArticle: catalogue and
 * condition links, three stock counters and display fields. It differs only in also inheriting
 * IPrimaryDecisionBox, so an entry can be handled through that contract and an article cannot.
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
    ///Interface representing the entity TangibleArticleEntry
    /// </summary>	
    public interface ITangibleArticleEntry : Zennovik.Core.Domain.Interfaces.IScaleUnit,IMainSubCategoryBaseEntityBase
        ,IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , Zennovik.Core.Domain.Contracts.IProposerConsentPath
        , Zennovik.Core.Domain.Models.ITransactionStatus
        , Zennovik.Core.Domain.Interfaces.IStateFul
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
		Guid? TangibleArticleConditionId { get; set; }
		/// <summary>
		/// Plain ints that read as 0 on an unset auto-property. None of the three is computed from
		/// the others here.
		/// </summary>
		int QuantityIn { get; set; }
		int QuantityOut { get; set; }
		int StockQuantity { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
