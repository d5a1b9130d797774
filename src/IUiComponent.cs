/*
 * Declares the members of a stored UI component: a UiComponent value, a string in UiComponentUi,
 * and icon, image and infographic display settings.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IUiComponent : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IEmployeeBase
    {
        /// <summary>
        /// SubcategoryTypeId is optional, so a component can exist with no subcategory type set.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        UiComponent UiComponent { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// UI
        /// </summary>
        string UiComponentUi { get; set; }
    }
}
