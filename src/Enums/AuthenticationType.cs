namespace Zennovik.Core.Domain.Enums
{
    /// <summary>
    /// Represents an enumeration of authentication types.
    /// </summary>
    public enum AuthenticationType
    {
        /// <summary>
        /// None is 0, so an unset value means neither anonymous nor authenticated.
        /// </summary>
        None,
        Anonymous,
        Authenticated
    }
}
