/*
 * Exposes indexed contract metadata, maps key-value dictionaries onto typed models, publishes
 * messages and processes contract data.
 */
using Zennovik.Core.Domain.Models.Core;
using System.Net.WebSockets;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IContractService
    {
        ContractMetaData this[int index] { get; }
        Task<T> GetModelAsync<T>(Dictionary<string, object> model) where T : class, new();
        /// <summary>
        /// This overload also takes an existing instance alongside the dictionary.
        /// </summary>
        Task<T> GetModelAsync<T>(Dictionary<string, object> model, T item) where T : class, new();
        Task PublishMessage<T>(T message) where T : class, new();
        Task ProcessContractData(ContractBase contract);
    }
}
