namespace Zennovik.Core.Domain.Services.Google.Models
{
    /// <summary>
    ///  Enum representing the translation status.
    /// </summary>
    public enum TranslationStatusEnum
    {
        None,
        UpToDate,
        Processing,
        Completed,
        NoTranslationFound,
        /// <summary>
        /// Faulted is set explicitly to 4, the same value as NoTranslationFound, so the two compare
        /// equal and are stored alike.
        /// </summary>
        Faulted = 4
    }
}
