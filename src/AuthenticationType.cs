namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Values begin at 1, so 0 is left for an unset AuthenticationType on an AppGuard.
    /// </summary>
    public enum AuthenticationType
    {
        /// <summary>
        /// Allow To Anonymous
        /// </summary>
        Anonymous=1,
        /// <summary>
        /// Allow To Authenticated
        /// </summary>
        Authenticated=2
    }
}
