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
        /// Faulted follows NoTranslationFound with its own value, so the two compare
        /// and are stored as distinct statuses.
        /// </summary>
        Faulted
    }
}
