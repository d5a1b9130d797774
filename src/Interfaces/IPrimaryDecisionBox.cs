/*
 * Declares four settable boolean flags marking an entity as event, product or service.
 */
namespace Zennovik.Core.Domain.Interfaces
{
    public interface IPrimaryDecisionBox
    {
        /// <summary>
        /// This flag shares the interface's own name.
        /// </summary>
        bool IPrimaryDecisionBox { get; set; }
        bool IsEvent { get; set; }
        bool IsProduct { get; set; }
        bool IsService { get; set; }
    }
}
