using System;

using NpgsqlTypes;

namespace Zennovik.Core.Domain;
/// <summary>
/// Banquet (IBanquet) shared among the related services
/// </summary>
public interface IBanquet :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IApprobationBase,
    IEmployeeBase,
    IUserBase
{
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? ClassLevelId { get; set; }
    /// <summary>
    /// The consent id and the owner id are set separately and both may be null.
    /// </summary>
    public Guid? DinerOwnerConsentId { get; set; }
    public Guid? DinerOwnerId { get; set; }
    /// <summary>
    /// Non-nullable ints default to zero; nothing here enforces MinAttendees &lt;= MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// X, Y. This is the area of dimension shape. It is referring to square meters.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }

    /// <summary>
    /// in Bulk administrate  Json. operations in aligment with the services.
    /// See administrate json style sample at examples
    /// </summary>
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
