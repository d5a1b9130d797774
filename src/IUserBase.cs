using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Audit base naming who created and who last changed a record; both ids are nullable.
    /// </summary>
    public interface IUserBase : IKey
    {
        // Field for accounting - track of modification on changes digitaly sign
        Nullable<Guid> CreatedByUserId { get; set; }
        // Field for accounting - track of modification on changes digitaly sign
        Nullable<Guid> ModifiedByUserId { get; set; }
    }
}
