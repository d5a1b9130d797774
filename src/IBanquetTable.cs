using System;

using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Banquet Table (IBanquetTable) shared among the related services
/// </summary>
public interface IBanquetTable :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    ITimeDuration,
    ITime,
    IApprobationBase,
    IEmployeeBase,
    IUserBase
{
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? ClassLevelId { get; set; }
    public Guid? DinerOwnerConsentId { get; set; }
    public Guid? DinerOwnerId { get; set; }
    /// <summary>
    /// The seat total is not tied to MaxAttendees here; the two can disagree.
    /// </summary>
    public int TotalNumberOfSeats { get; set; }
    /// <summary>
    /// Reserved and shared are independent nullable flags; no rule here forbids both being true.
    /// </summary>
    public bool? IsReserved { get; set; }
    public bool? IsShared { get; set; }
    /// <summary>
    /// Both default to zero when unset, and nothing here checks MinAttendees &lt;= MaxAttendees.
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
