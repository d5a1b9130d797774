/*
 * Declares the property contract for a lead rank, built on the shared entity, consent, routing,
 * status, approval, synchronization and employee interfaces but not on IUserBase or IBaseTracker.
 * It adds a score range and display fields.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface ILeadRank : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                 Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                 Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                 IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute,
                                 Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// MaxScorePoints and MinScorePoints are non-nullable decimals that default to 0, and the
        /// interface leaves their ordering to implementers.
        /// </summary>
        decimal MaxScorePoints { get; set; }
        decimal MinScorePoints { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
