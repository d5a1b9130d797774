/*
 * User DTO whose ConsentKey is fixed to ConsentList.User; writes to it are dropped.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain
{
    public class UserDto
        : MainSubcategoryBaseDto
    {
        public override int ConsentKey { get => (int)ConsentList.User; set { } }
    }
}
