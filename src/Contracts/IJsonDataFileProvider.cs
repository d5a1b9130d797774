/*
 * Loads typed data from JSON files, sync or async, from a default or given path.
 */
using System.Threading.Tasks;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IJsonDataFileProvider
    {
        Task<T> GetDataAsync<T>();
        Task<T> GetDataAsync<T>(string filePath);
        T GetData<T>();
        T GetData<T>(string filePath);
    }
}
