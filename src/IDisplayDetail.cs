/*
 * Detail-level display contract carrying the same two optional keys as IDisplay.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IDisplayDetail : IMainSubCategoryBaseEntityBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
