/*
 * Declares the contract for a costing template by combining many shared interfaces: keys, consent
 * paths, routing, correlation, tracking, state, approval, sync, versioning and audit. On top of
 * these it adds a sub-category type link, merchandise cost, image, icon, infographic and privacy
 * policy members.
 */
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

public interface ICostingTemplate : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
    Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
    Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute,
    Zennovik.Core.Domain.Interfaces.ICorrelation,
    Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute,
    Zennovik.Core.Domain.Models.ITransactionStatus,
    Zennovik.Core.Domain.Interfaces.IStateFul,
    IApprobationBase, IDataSynchronization,
    Zennovik.Core.Domain.Interfaces.IVersion,
    IUserBase, IEmployeeBase
{

    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// A non-nullable decimal, so every implementation always has a cost value and can never leave
    /// it null.
    /// </summary>
    decimal MerchandiseCost { get; set; }

    string ImagePath { get; set; }


    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    Guid? PrivacyPolicyId { get; set; }

}
