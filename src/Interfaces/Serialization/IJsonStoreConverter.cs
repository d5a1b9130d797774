using System.Dynamic;
using System.Threading.Tasks;

namespace Zennovik.Core.Domain.Interfaces.Serialization
{
    /// <summary>
    /// Represents a customized JSON converter that extends the functionality of System.Text.Json.JsonSerializer.
    /// Provides additional methods for deserializing JSON data.
    /// </summary>
    /// <remarks>
    /// The System.Text.Json namespace provides the JsonSerializer class which consists of static methods 
    /// for serializing and deserializing objects to and from JSON format. The IJsonStoreConverter interface 
    /// adds its own methods as an extension to this, providing more flexibility and ease of use when dealing with 
    /// JSON data in a .NET environment.
    /// </remarks>
    public interface IJsonStoreConverter
    {
        /// <summary>
        /// Deserializes a JSON string into an ExpandoObject.
        /// </summary>
        /// <param name="jsonString">The JSON string to deserialize.</param>
        /// <returns>An ExpandoObject representing the deserialized JSON data.</returns>
        ExpandoObject Deserialize(string jsonString);

        /// <summary>
        /// Deserializes a JSON string into an object of the specified type.
        /// </summary>
        /// <param name="jsonString">The JSON string to deserialize.</param>
        /// <typeparam name="T">The type of the object to deserialize into.</typeparam>
        /// <returns>An object of type T representing the deserialized JSON data.</returns>
        T Deserialize<T>(string jsonString);

        /// <summary>
        /// Deserializes a JSON string asynchronously into an ExpandoObject.
        /// </summary>
        /// <param name="jsonString">The JSON string to deserialize.</param>
        /// <returns>A task that represents the asynchronous deserialization operation and contains the deserialized ExpandoObject object.</returns>
        Task<ExpandoObject> DeserializeAsync(string jsonString);

        /// <summary>
        /// Deserializes a JSON string asynchronously into an object of the specified type.
        /// </summary>
        /// <param name="jsonString">The JSON string to deserialize.</param>
        /// <typeparam name="T">The type of the object to deserialize into.</typeparam>
        /// <returns>A task that represents the asynchronous deserialization operation and contains the deserialized object of type T.</returns>
        Task<T> DeserializeAsync<T>(string jsonString);
    }
}
