
namespace Zennovik.Core.Domain.Entities.UserManagement
{
    /// <summary>
    /// Represents a remote login identity
    /// </summary>
    public interface IUserLogin : IMainSubCategoryBaseEntityBase
    {
        /// <summary>
        ///     The login provider for the login (i.e. google)
        /// </summary>
        string LoginProvider { get; set; }

        /// <summary>
        /// Gets or sets the key for the provider (i.e. facebook id)
        /// </summary>
        string ProviderKey { get; set; }

        /// <summary>
        ///     Gets or sets the display name for this login.
        /// </summary>
        string ProviderDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the primary key of the User that this login belongs to.
        /// </summary>
        Guid UserId { get; set; }
    }
}
