/*
 * Declares the property contract for an itinerary record, built on the shared entity, consent,
 * time, routing, status, schedule, approval and synchronization interfaces. Besides its category
 * and display fields it holds only optional links to other records.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IItinerary : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                  Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, Zennovik.Core.Domain.Interfaces.ITimeDuration,
                                  Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
                                  IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IScheduleDimension, IPrimaryDecisionBox, IApprobationBase,
                                  IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The parent and link ids are nullable Guids, so an itinerary can exist with none of them
        /// set, and the interface itself does not check that they point at an existing record.
        /// </summary>
        Guid? ParentItineraryId { get; set; }
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
