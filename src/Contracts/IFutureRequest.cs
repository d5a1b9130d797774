/*
 * Minimal contract that carries nothing but a Guid identifier.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IFutureRequest
    {
        Guid Id { get; set; }
    }
}
