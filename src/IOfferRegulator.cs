using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Offer or discount rule record. Every foreign key here is a nullable Guid, so a rule can
    /// stand without a catalogue, merchandise, batch or currency link, and code reading them must
    /// handle null. SKU, both threshold values, CalculationValue and DonationPercentage are
    /// non-nullable, so an unset record reads as zero, which cannot be told apart from a deliberate
    /// zero. The flags IsTargetItem, IsFreebie and IsPercentage are bool?, so null is a third state
    /// beside true and false. CalculationValue has no unit of its own; IsPercentage is the only
    /// member here that could mark it as a percentage. ScaleBaseMinValue and ScaleBaseMaxValue are
    /// both nullable and nothing here requires min to be at most max, so a range check belongs to
    /// the code that uses them. SubscriptionDuration and PointsRequired are nullable, so a rule may
    /// set neither.
    /// </summary>
    public interface IOfferRegulator : IScaleUnit, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IEmployeeBase
    {        
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Catalogue.
        /// </summary>
        Guid? CatalogueId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Merchandise.
        /// </summary>
        Guid? MerchandiseId { get; set; }       
        /// <summary>
        /// Gets or Sets Foreign Key for BatchNumber.
        /// </summary>
        Guid? BatchNumberId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for LinkingKey.
        /// </summary>
        Guid? LinkingKeyId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Currency.
        /// </summary>
        Guid? CurrencyId { get; set; }

        /// <summary>
        /// Gets or Sets SKU
        /// </summary>
        int SKU { get; set; }

        /// <summary>
        /// Gets or Sets ThresholdValueOfY
        /// </summary>
        decimal ThresholdValueOfY { get; set; }
        /// <summary>
        /// Gets or Sets ThresholdValueOfX
        /// </summary>
        decimal ThresholdValueOfX { get; set; }

        /// <summary>
        /// Gets or Sets IsTargetItem
        /// </summary>
        bool? IsTargetItem { get; set; }
        /// <summary>
        /// Gets or Sets IsFreebie
        /// </summary>
        bool? IsFreebie { get; set; }
        /// <summary>
        /// Gets or Sets CalculationValue
        /// </summary>
        decimal CalculationValue { get; set; }
        /// <summary>
        /// Gets or Sets IsPercentage
        /// </summary>
        bool? IsPercentage { get; set; }
        /// <summary>
        /// Gets or Sets DonationPercentage
        /// </summary>
        decimal DonationPercentage { get; set; }
        /// <summary>
        /// Gets or Sets ScaleBaseMinValue
        /// </summary>
        decimal? ScaleBaseMinValue { get; set; }
        /// <summary>
        /// Gets or Sets ScaleBaseMaxValue
        /// </summary>
        decimal? ScaleBaseMaxValue { get; set; }
        /// <summary>
        /// Gets or Sets SubscriptionDuration
        /// </summary>
        TimeSpan? SubscriptionDuration { get; set; }
        /// <summary>
        /// Gets or Sets PointsRequired
        /// </summary>
        int? PointsRequired { get; set; }

        #region Flex : Reserved for future use

        /// <summary>
        /// Gets or Sets ImagePath
        /// </summary>
        string? ImagePath { get; set; }
        /// <summary>
        /// Gets or Sets Icon
        /// </summary>
        string? Icon { get; set; }
        /// <summary>
        /// Gets or Sets Infographic
        /// </summary>
        InfographicType Infographic { get; set; }
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
