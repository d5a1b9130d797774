using MongoDB.Bson;

namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// Message that starts a live instance, with its state, entity JSON and entity type.
    /// </summary>
    public interface IInitializeLiveInstance : IKey, IStateTransition, IJsonEntity, IJsonEntityType
    {
        Guid? EventId { get; set; }

        /// <summary>
        /// the Wizard route must be specified here. The WizBot associated with this Wizard
        /// would be looked up while processing this request.
        /// </summary>
        Guid? FutureBuilderId { get; set; }

        /// <summary>
        /// DateTime is expressed in managerApp time.
        /// </summary>
        DateTime StartDateTime { get; set; }

        /// <summary>
        /// Required, unlike the optional EventId and FutureBuilderId.
        /// </summary>
        Guid CorrelationId { get; set; }
    }
}
