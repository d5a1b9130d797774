/*
 * Declares a sport professional record that links a user, an employee and a profession, with a
 * numeric code and display fields. Its role flags come from the inherited ISportsProfessionBox.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportProfessional : IMainSubCategoryBaseEntityBase, IBaseTracker, IApprobationBase, ISportsProfessionBox, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? UserId { get; set; }
        Guid? EmployeeId { get; set; }

        int SportProfessionalCode { get; set; }
        string? ImagePath { get;set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? ProfessionId { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
