using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Services.Google
{
    /// <summary>
    /// Represents an interface for interacting with the Lingo service.
    /// </summary>
    public interface ILingoClientService
    {
        /// <summary>
        /// Creates a translation for the specified entity.
        /// </summary>
        /// <param name="entity">The entity to create the translation for.</param>
        void CreateTranslation(IMainBaseEntity entity);

        /// <summary>
        /// Retrieves all language codes.
        /// </summary>
        /// <param name="forceReload">Indicates whether to force reload the language codes from the remote source.</param>
        /// <returns>Returns a collection of all language codes asynchronously.</returns>
        Task<List<LingoCode>?> GetAllLanguageCodesAsync(bool forceReload = false);

        /// <summary>
        /// Retrieves the language code asynchronously.
        /// </summary>
        /// <param name="languageCode">The language code to retrieve.</param>
        /// <param name="forceReload">
        /// A value indicating whether to force reload the language code from the remote source.
        /// If true, the language code will be retrieved from the remote source even if it is already cached.
        /// If false, the language code will be retrieved from the cache if available.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result contains the language code.
        /// </returns>
        Task<LingoCode?> GetLanguageCodeAsync(string languageCode, bool forceReload = false);

        /// <summary>
        /// Finds all Lingo keys asynchronously in a given parent node.
        /// </summary>
        /// <param name="parent">The parent node to search for Lingo keys.</param>
        /// <param name="input">The input string to search for Lingo keys.</param>
        /// <param name="sourceLanguageCode">The source language code for translation.</param>
        /// <returns>A list of all Lingo keys found in the parent node.</returns>
        Task<List<LingoTranslationResponse>?> FindAllLingoKeysAsync(string parent, string input, string sourceLanguageCode);

        /// <summary>
        /// Finds the LingoKey in a given parent node asynchronously.
        /// </summary>
        /// <param name="parent">The parent node to search for the LingoKey.</param>
        /// <param name="input">The input string to search for the LingoKey.</param>
        /// <param name="sourceLanguageCode">The source language code for translation.</param>
        /// <param name="searchInTranslation">Indicates whether to search for the LingoKey within a translation.</param>
        /// <returns>The first LingoKey found in the parent node.</returns>
        Task<LingoTranslationResponse?> FindLingoKeyAsync(string parent, string input, string sourceLanguageCode, bool searchInTranslation = false);
    }
}
