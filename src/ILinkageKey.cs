/*
 * Adds two optional link ids, LinkInId and LinkOutId, to IKey.
 */
using System;

namespace Zennovik.Core.Domain
{
    public partial interface ILinkageKey : IKey
    {
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
    }
}
