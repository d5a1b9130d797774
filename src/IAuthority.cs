/*
 * Declares an authority record: an administering id, media fields and a privacy policy id, on top
 * of the sub-category, transit-route, employee and approval members.
 */
using System;

using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Goverment (IAuthority) shared among the related services
/// </summary>
public interface IAuthority :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IEmployeeBase,
    IApprobationBase
{
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? AdministerId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
