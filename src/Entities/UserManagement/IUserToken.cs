using Microsoft.AspNetCore.Identity;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    /// <summary>
    /// Represents an authentication token for a user.
    /// </summary>
    public interface IUserToken : IMainSubCategoryBaseEntityBase
    {
        /// <summary>
        ///     Gets or sets the primary key of the user that the token belongs to.
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        ///     Gets or sets the LoginProvider this token is from.
        /// </summary>
        string LoginProvider { get; set; }

        /// <summary>
        ///     Gets or sets the token value.
        /// </summary>
        [ProtectedPersonalData]
        string Value { get; set; }
    }
}
