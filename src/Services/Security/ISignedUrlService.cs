namespace Zennovik.Core.Domain.Services.Security
{
    /// <summary>
    /// Represents a utility interface for validating payload.
    /// </summary>
    public interface ISignedUrlService
    {
        /// <summary>
        /// Generates a JWT token based on the specified payload and expiry time.
        /// </summary>
        /// <param name="payload">The payload to be included in the token.</param>
        /// <param name="expiry">The expiry time of the token.</param>
        /// <returns>The generated JWT token.</returns>
        string GenerateToken(string payload, TimeSpan expiry);

        /// <summary>
        /// Validates a JWT token.
        /// </summary>
        /// <param name="token">The JWT token to be validated.</param>
        /// <returns>True if the token is valid; otherwise, false.</returns>
        bool ValidateToken(string token);

        /// <summary>
        /// Extracts the payload from a signed URL token.
        /// </summary>
        /// <param name="token">The signed URL token.</param>
        /// <returns>The decrypted payload.</returns>
        string ExtractPayload(string token);
    }
}
