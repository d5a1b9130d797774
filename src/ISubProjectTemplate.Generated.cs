/*
 * Declares the settable properties of a sub-project template, inheriting the same base contracts
 * in the same order as ISubProject. Its own members match ISubProject's except that IsOutsourced,
 * IsLead and IsBanked are absent. A value typed as ISubProjectTemplate therefore cannot supply
 * those three flags.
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
    ///Interface representing the entity SubProjectTemplate
    /// </summary>	
    public interface ISubProjectTemplate : IMainSubCategoryBaseEntityBase
        ,Zennovik.Core.Domain.Interfaces.ITimeDuration
        ,Zennovik.Core.Domain.Interfaces.ITime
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
        Guid? CurrencyId { get; set; }
		Guid? MerchandisesId { get; set; }
		Guid? CatalogueId { get; set; }
		Guid? SubWizardConsentId { get; set; }
		Guid? SubWizardId { get; set; }
		Guid? ChoiceLabelId { get; set; }
		string? MerchandiseBarcode { get; set; }
		/// <summary>
		/// Non-nullable, so every template carries a scale base id; an unset auto-property in an
		/// implementation reads as Guid.Empty.
		/// </summary>
		Guid ScaleBaseId { get; set; }
		int UnitQuantity { get; set; }
		Guid? ChildCatalogueId { get; set; }
		/// <summary>
		/// Nullable decimal: null means no ratio is set, which is distinct from 0.
		/// </summary>
		decimal? QTYRatio { get; set; }
		Guid? ServiceHourId { get; set; }
		Guid? WorkingShhiftId { get; set; }
		Guid? ClientConsentId { get; set; }
		Guid? ClientId { get; set; }
		Guid? ContractorConsentId { get; set; }
		Guid? ContractorId { get; set; }
		/// <summary>
		/// Plain ints that read as 0 when an auto-property is left unset. No check between the
		/// minimum and maximum is made here.
		/// </summary>
		int MaxAttendees { get; set; }
		int MinAttendees { get; set; }
		Guid? LinkInId { get; set; }
		bool? IsPredecessor { get; set; }
		Guid? LinkOutId { get; set; }
		bool? IsSuccessor { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
