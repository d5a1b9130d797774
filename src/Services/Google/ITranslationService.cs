using Zennovik.Core.Domain.Services.Google.Models;

namespace Zennovik.Core.Domain.Services.Google
{

    /// <summary>
    /// Interface for translation service.
    /// </summary>
    public interface ITranslationService
    {
        /// <summary>
        /// Detects the language asynchronously.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="content">The content.</param>
        /// <returns>A task representing the asynchronous operation. The task result contains the detected language objects.</returns>
        Task<List<DetectedLanguage>> DetectLanguageAsync(string project, string content);

        /// <summary>
        /// Translates the given text to the specified target language.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="content">The text to be translated.</param>
        /// <param name="targetLanguageCode">The target language code.</param>
        /// <param name="sourceLanguageCode">The source language code.</param>
        /// <returns>The translated text.</returns>
        string TranslateText(string project, string content, string targetLanguageCode, string sourceLanguageCode = null);
       
        /// <summary>
        /// Translates the specified text asynchronously.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="content">The content to be translated.</param>
        /// <param name="targetLanguageCode">The target language code.</param>
        /// <param name="sourceLanguageCode">The source language code.</param>
        /// <returns>The translated text.</returns>
        Task<string> TranslateTextAsync(string project, string content, string targetLanguageCode, string sourceLanguageCode = null);

        /// <summary>
        /// Translates the text in batches asynchronously.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="inputPath">The input Google Cloud Storage bucket path. E.g., "gs://YOUR_BUCKET_ID/path/to/your/file.txt".</param>
        /// <param name="outputPath">The output Google Cloud Storage bucket path. E.g., "gs://YOUR_BUCKET_ID/path/to/save/results/".</param>
        /// <param name="sourceLanguageCode">The source language code. Optional.</param>
        /// <param name="targetLanguageCodes">The target language codes.</param>
        /// <returns>The translation response asynchronously.</returns>
        Task<TranslationResponse> BatchTranslateTextAsync(string project, string inputPath, string outputPath, string sourceLanguageCode = null, params string[] targetLanguageCodes);

        /// <summary>
        /// Checks the status of a batch translation operation.
        /// </summary>
        /// <param name="operationName">The name of the operation.</param>
        /// <returns>Returns a task that represents the status of the batch translation operation.</returns>
        /// <remarks>
        /// This method asynchronously checks the status of a batch translation operation identified by the provided operation name.
        /// </remarks>
        Task<TranslationResponse> CheckBatchTranslationStatusAsync(string operationName);
    }
}
