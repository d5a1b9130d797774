/*
 * The outcome of a request as MessageStatus carries it; a new MessageStatus reads None (0).
 */
namespace Zennovik.Core.Domain.Contracts
{
    public enum RequestStatus
    {
        None = 0
    }
}
