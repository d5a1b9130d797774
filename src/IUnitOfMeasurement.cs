/*
 * Declares the members of a unit of measurement: a numeric Unit, a symbol and the name of a system
 * of units. It inherits ISupplyChainBaseEntity where most records here take IMassTransitRoute, and
 * it has no ImagePath or PrivacyPolicyId.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IUnitOfMeasurement : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, ISupplyChainBaseEntity,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Decimal Unit { get; set; }
        string Symbol { get; set; } //Temporary method S.I,
        /// <summary>
        /// SystemOfUnits is a free string, so the names it may hold are not checked here.
        /// </summary>
        string SystemOfUnits { get; set; } /*E.G. METRIC, IMPERIAL(Northern Hemisphere), BOTH*/
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        CardView CardView { get; set; }
        /// <summary>
        /// UI, custom UI
        /// </summary>
        string GUI { get; set; }
    }
}
