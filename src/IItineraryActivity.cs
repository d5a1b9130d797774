/*
 * Declares the property contract for an itinerary activity, built on the shared entity, consent,
 * time, routing, status, approval and synchronization interfaces. It adds an optional parent, an
 * optional itinerary reference and an optional condition.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IItineraryActivity : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                          Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, Zennovik.Core.Domain.Interfaces.ITimeDuration,
                                          Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
                                          IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase,
                                          IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ParentActivityId { get; set; }
        /// <summary>
        /// ItineraryId is nullable, so this contract does not bind an activity to an itinerary.
        /// </summary>
        Guid? ItineraryId { get; set; }
        /// <summary>
        /// ConditionConsentId and ConditionId form a consent-id and id pair like the others used
        /// across these contracts; both are nullable and are set independently of each other.
        /// </summary>
        Guid? ConditionConsentId { get; set; }
        Guid? ConditionId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
