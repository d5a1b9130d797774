/*
 * Declares the settable properties of a tangible article, inheriting IScaleUnit first and then the
 * shared entity contracts. It links to a catalogue and to a condition record by nullable Guid, and
 * holds three stock counters as plain ints.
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
    ///Interface representing the entity TangibleArticle
    /// </summary>	
    public interface ITangibleArticle : Zennovik.Core.Domain.Interfaces.IScaleUnit,IMainSubCategoryBaseEntityBase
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
        Guid? CatalogueId { get; set; }
		Guid? TangibleArticleConditionId { get; set; }
		/// <summary>
		/// QuantityIn, QuantityOut and StockQuantity have independent setters. Nothing here derives
		/// the stock figure from the other two, so callers must keep the three consistent.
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
