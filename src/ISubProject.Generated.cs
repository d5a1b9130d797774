/*
 * Declares the settable properties of a sub-project entity on top of the shared contracts it
 * inherits, which include ITimeDuration, ITime and IPrimaryDecisionBox. Most links to other
 * records are nullable Guids, so any of them may be absent. A few members are plain value types
 * and always hold a value. ISubProjectTemplate declares the same members except IsOutsourced,
 * IsLead and IsBanked.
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
    ///Interface representing the entity SubProject
    /// </summary>	
    public interface ISubProject : IMainSubCategoryBaseEntityBase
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
		/// <summary>
		/// Three-state flags: null is distinct from false, so code reading them must handle all
		/// three values.
		/// </summary>
		bool? IsOutsourced { get; set; }
		bool? IsLead { get; set; }
		bool? IsBanked { get; set; }
		string? MerchandiseBarcode { get; set; }
		/// <summary>
		/// Non-nullable, unlike the other ids here, so an unset auto-property on an implementing
		/// class reads as Guid.Empty rather than null.
		/// </summary>
		Guid ScaleBaseId { get; set; }
		int UnitQuantity { get; set; }
		Guid? ChildCatalogueId { get; set; }
		decimal? QTYRatio { get; set; }
		Guid? ServiceHourId { get; set; }
		Guid? WorkingShhiftId { get; set; }
		Guid? ClientConsentId { get; set; }
		Guid? ClientId { get; set; }
		Guid? ContractorConsentId { get; set; }
		Guid? ContractorId { get; set; }
		/// <summary>
		/// Two independent ints. The interface keeps no relation between them, so any bound check
		/// belongs to the code that sets them.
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
