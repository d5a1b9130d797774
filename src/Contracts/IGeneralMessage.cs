/*
 * Message wrapper whose only payload is a GeneralContract instance.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IGeneralMessage
    {
        GeneralContract Contract { get; set; }
    }
}
