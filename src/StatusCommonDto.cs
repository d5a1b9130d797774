/*
 * Has the same members as CommStatusShortDto except that ConsentKey is fixed to
 * ConsentList.Status, which is the only thing telling the two apart.
 */
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public class StatusCommonDto
            : Entities.StateManagement.CommStatusCommonBase, ICommStatus
    {
        public override int ConsentKey { get => (int)ConsentList.Status; set { } }

        public int CommStatusCode { get; set; }
    }
}
