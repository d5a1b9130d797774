/*
 * Declares the members of a UI control grouped under a category, with its UI string in UiControlUi
 * and a numeric ControlType.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IUiControl : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CategoryId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string UiControlUi { get; set; }
        /// <summary>
        /// ControlType is a plain int with no enum or range here, so nothing in this contract
        /// limits which values it takes, and it reads 0 when unset.
        /// </summary>
        int ControlType { get; set; }
    }
}
