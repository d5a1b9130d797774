using System;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Message routing data carried by every record that inherits this interface; it also brings in
    /// the key, correlation and tracking members, so entities that list those again add nothing
    /// new.
    /// </summary>
    public interface ITransitRoute :
        // Domain entities
        IKey,  
        ICorrelation,
        ITrack
    {
        #region Concrete Properties
        /// <summary>
        /// Exchange Name.
        /// Exchanges are message routing agents, defined by virtual host and name.
        /// </summary>
        public string ExchangeName { get; set; }
        /// <summary>
        /// Routing Key.
        /// Routing keys are always interpreted literally: in order to match a binding,
        /// a routing key must match the binding key exactly.
        /// </summary>
        public string RoutingKey { get; set; }
        /// <summary>
        /// Message Headers
        /// </summary>
        public string Headers { get; set; }
        /// <summary>
        /// Signal Type used while Signal on RabbitMQ Queue
        /// </summary>
        public string MessageType { get; set; }
        /// <summary>
        /// Level of priority required to dispatch the Signal instanted
        /// it is flexible and can be changed at any time.
        /// There can be up to 255 priorities with 0 being the lowest.
        /// </summary>
        public int? Priority { get; set; }
        /// <summary>
        /// Reply to Queue.
        /// A queue which a reply to be sent, once authorized token is signaled and
        /// the device's been granted access to get target response.
        /// </summary>
        public string ReplyToQueue { get; set; }
        /// <summary>
        /// Signal is persisted or not.
        /// </summary>
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Expiration Time.
        /// A queue's message expiration policy, to remove messages from queues,
        /// in a system, that depends on forwarding messages between nodes using
        /// the Shovel or Federation plugins.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion
    }
}
