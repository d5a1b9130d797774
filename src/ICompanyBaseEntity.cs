/*
 * Keyed contract that ties a record to an optional company, business and branch, plus a
 * main-branch flag.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface ICompanyBaseEntity : IKey
    {
        Nullable<Guid> CompanyId { get; set; }
        Nullable<Guid> BusinessId { get; set; }
        Nullable<Guid> BranchId { get; set; }
        bool IsMainBranch { get; set; }
    }
}
