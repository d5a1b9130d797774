/*
 * Holds a user's token data (refresh and access strings, provider, type, scope and expiry) in an
 * abstract base that Token and TokenDto share unchanged; ConsentKey always returns one constant
 * and ignores writes.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.UserManagement;

public abstract class TokenBase : MainBaseEntity
{
    public override int ConsentKey
    {
        get => 10713;
        set { }
    }
    
    public Guid? UserId { get; set; }
    public string ClientId { get; set; }
    public string TokenUserEmail { get; set; }
    public string RefreshToken { get; set; }
    public string AccessToken { get; set; }
    public StorageProvider TokenProvider { get; set; }
    public string TokenType { get; set; }
    public DateTime ExpireIn { get; set; }
    public string Scope { get; set; }
}

public class Token : TokenBase
{
}

public class TokenDto : TokenBase
{
}
