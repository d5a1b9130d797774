/*
 * Contract for display records: optional subcategory type and privacy policy keys.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IDisplay : IMainSubCategoryBaseEntityBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
