/*
 * Declares the members of a column of a UI component. The column links a model and a component by
 * id and names the entity field and its data type as plain strings.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IUiComponentColumn : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ModelId { get; set; }
        Guid? UiComponentId { get; set; }
        string DataType { get; set; }
        /// <summary>
        /// EntityFieldName and DataType are free strings, so nothing here checks that they match a
        /// real field or type on the model named by ModelId. Renaming that field leaves the stored
        /// name stale.
        /// </summary>
        string EntityFieldName { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// UI
        /// </summary>
        string UiComponentColumnUi { get; set; }
    }
}
