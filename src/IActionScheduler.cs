/*
 * Defines a scheduled action that can carry a message, delivery and read flags, recurrence
 * settings and three optional lead times for notification, activity and form, on top of the shared
 * base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IActionScheduler : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , IStateFul
        , ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? FormId { get; set; }
        string MetaMessage { get; set; }
        /// <summary>
        /// This key sits beside the MetaMessage text field, and because it is nullable it may be
        /// unset while MetaMessage has text.
        /// </summary>
        int? MetaMessageLingoKey { get; set; }
        bool? IsDelivered { get; set; }
        bool? IsMessageRead { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsRecurring { get; set; }
        /// <summary>
        /// It is not nullable, so it reads 0 when never set, whatever IsRecurring holds; nothing
        /// here ties the two together.
        /// </summary>
        int NumberOfOccurrence { get; set; }
        Guid? ScheduleIntervalId { get; set; }
        DateTime? NotificationBefore { get; set; }
        DateTime? ActivityBefore { get; set; }
        DateTime? FormBefore { get; set; }
        bool? IsNotification { get; set; }
        bool? IsActivity { get; set; }
        bool? IsForm { get; set; }
    }
}
