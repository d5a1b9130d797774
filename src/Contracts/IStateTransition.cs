/*
 * Three optional ids for state, status and communication status.
 */
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IStateTransition
    {
        Guid? StateId { get; set; }

        Guid? StatusId { get; set; }
        Guid? CommStatusId { get; set; }
    }
}
