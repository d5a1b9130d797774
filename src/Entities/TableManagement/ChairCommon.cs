using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.TableManagement;
/// <summary>
/// A chair belongs to one table, scaled by a unit base and a quantity.
/// </summary>
public abstract class ChairCommonBase : MainSubCategoryBaseEntity, IChair {
    /// <summary>
    /// Fixed Chair consent key; values written through the setter are discarded.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentKeyEnum.Chair; set { } }

    public Guid TableId { get; set; }
    public Guid? ChairTypeId { get; set; }
    public Guid ClassLevelId { get; set; }
    /// <summary>
    /// Required, so every chair must name the scale base its UnitQuantity is counted in.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    /// <summary>
    /// A chair has a number of units specified by the ScalableBase component ScalableBase.UnitBase.
    /// </summary>
    public int UnitQuantity { get; set; }
    /// <summary>
    /// The parent chair Id to which this chair is linked.
    /// </summary>
    public Guid? LinkInId { get; set; }
    /// <summary>
    /// The child chair Ids that are linked to this chair.
    /// </summary>
    public Guid? LinkOutId { get; set; }
    /// <summary>
    /// LinkingMessageLingoKey is optional, so a message may exist without a translation key.
    /// </summary>
    public string? LinkingMessage { get; set; }
    public int? LinkingMessageLingoKey { get;set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
}
public class ChairCommon : ChairCommonBase {
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
}
public class ChairCommonDto : ChairCommonBase {
}
public class ChairCommonShortDto : ChairCommonBase {
}
public class ChairCommonModel : ChairCommonBase {
}
