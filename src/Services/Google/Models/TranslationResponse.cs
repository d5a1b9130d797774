namespace Zennovik.Core.Domain.Services.Google.Models
{
    /// <summary>
    /// Answer of a batch translation, with the status of the operation.
    /// </summary>
    public class TranslationResponse
    {
        public TranslationStatusEnum Status { get; set; }
    }
}
