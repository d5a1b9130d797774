using System;

using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Bed (IBed) shared among the related services
/// </summary>
public interface IBed :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IApprobationBase,
    IEmployeeBase,
    IUserBase
{
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? ClassLevelId { get; set; }
    /// <summary>
    /// The consent id and the owner id are set separately; both may be null.
    /// </summary>
    public Guid? DinerOwnerConsentId { get; set; }
    public Guid? DinerOwnerId { get; set; }
    /// <summary>
    /// Nullable, so "unknown" differs from not reserved.
    /// </summary>
    public bool? IsReserved { get; set; }
    /// <summary>
    /// The availibity determines how and when it can be associated with something. In meaningful way
    /// IsShared is true if there is more than one entity, pax, for the associating of resource
    /// In this context, banquet bed for the lodgment. The pax will determined the portion out
    /// of the bed. Therefore bed class and level should be protected if sharing access is required.
    /// </summary>
    public bool? IsShared { get; set; }
    /// <summary>
    /// Non-nullable; both read as zero when unset, and Min &lt;= Max is not enforced here.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    /// <summary>
    /// LinkInId is used for associating in-relation
    /// </summary>
    public Guid? LinkInId { get; set; }
    /// <summary>
    /// LinkOutId is used for associating out-relation
    /// </summary>
    public Guid? LinkOutId { get; set; }
    /// <summary>
    /// Message is used for communicating in-relation
    /// </summary>
    public string? LinkingMessage { get; set; }
    /// <summary>
    /// Message in lingual key. An international translation for multicultural communication
    /// </summary>
    public int? LinkingMessageLingoKey { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// A non-nullable enum, so an unset value reads as the enum's zero member.
    /// </summary>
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
    /// <summary>
    /// Optional; a null means no privacy policy is linked.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
