/*
 * Address kinds: Queue is the zero default, followed by exchange and routing key.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public enum UriType
    {
        Queue = 0,
        Exchange,
        RoutingKeyAsExchangeName
    }
}
