/*
 * Slim communication-status shape: the common base members plus CommStatusCode, with ConsentKey
 * fixed to ConsentList.CommStatus and writes to it ignored.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public class CommStatusShortDto
         : Entities.StateManagement.CommStatusCommonBase, ICommStatus
    {
        public override int ConsentKey { get => (int)ConsentList.CommStatus; set { } }

        public int CommStatusCode { get; set; }
    }
}
