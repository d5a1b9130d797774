/*
 * Defines one set of banquet-table columns in an abstract base and four concrete shapes over it.
 * The persisted entity adds the sub-category navigation, and the DTO, short DTO and model types
 * add nothing. Every shape therefore shares the same property names and types.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.TableManagement;
public abstract class BanquetTableCommonBase : MainSubCategoryBaseEntity, IBanquetTable {
    /// <summary>
    /// The getter always returns the BanquetTable key and the setter throws its value away.
    /// Assigning any number, say 7, leaves the key unchanged.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentKeyEnum.BanquetTable; set { } }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int BanquetTableNo { get; set; }
    public Guid? BanquetTableTypeId { get; set; }
    public Guid BanquetId { get; set; }
    public Guid TableId { get; set; }
    public Guid ClassLevelId { get; set; }
    /// <summary>
    /// The DinerOwnerConsentId identifies the primary owner of the booking.
    /// </summary>
    public Guid DinerOwnerConsentId { get; set; }
    public Guid? DinerOwnerId { get; set; }

    public int TotalNumberOfSeats { get; set; }
    public bool? IsReserved { get; set; }
    public bool? IsShared { get; set; }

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
public class BanquetTableCommon : BanquetTableCommonBase {
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
}
public class BanquetTableCommonDto : BanquetTableCommonBase {
}
public class BanquetTableCommonShortDto : BanquetTableCommonBase {
}
public class BanquetTableCommonModel : BanquetTableCommonBase {
}
