/*
 * Carries a single request status value on a message.
 */
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IMessageStatus
    {
        RequestStatus Status { get; set; }
    }
}
