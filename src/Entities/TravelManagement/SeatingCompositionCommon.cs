/*
 * Holds the seating layout of one transport: total capacity, per-class seat counts, standing
 * spaces and nullable flags for the kind of vehicle or ticket. The abstract base carries every
 * column; the persisted type adds only the sub-category navigation, and the DTO and model types
 * add nothing.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.TravelManagement;
public abstract class SeatingCompositionCommonBase : MainSubCategoryBaseEntity, ISeatingComposition {
    /// <summary>
    /// Always reports the Transport key; the empty setter ignores any assigned value.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentKeyEnum.Transport; set { } }

    /// <summary>
    /// Marked as identity, so the database supplies this number on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SeatingCompositionNo { get; set; }
    public Guid? SeatingCompositionTypeId { get; set; }
    public Guid TransportConsentId { get; set; }
    public Guid? TransportId { get; set; }
    public bool? IsBus { get; set; }
    public bool? IsFerry { get; set; }
    public bool? IsAeroplane { get; set; }
    public bool? IsTrain { get; set; }
    public bool? IsTicket { get; set; }
    public Guid SellerId { get; set; }
    public int TotalCapacity { get; set; }
    /// <summary>
    /// The per-class counts are columns separate from TotalCapacity, and nothing here sums or
    /// checks them. A writer that sets 10 first-class and 40 economy seats must also set
    /// TotalCapacity itself.
    /// </summary>
    public int FirstClassSeats { get; set; }
    public int BusinessClassSeats { get; set; }
    public int EconomyClassSeats { get; set; }
    public int SecondClassSeats { get; set; }
    public int OtherClassSeats { get; set; }
    public int StandingSpaces { get; set; }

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
public class SeatingCompositionCommon : SeatingCompositionCommonBase {
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
}
public class SeatingCompositionCommonDto : SeatingCompositionCommonBase {
}
public class SeatingCompositionCommonShortDto : SeatingCompositionCommonBase {
}
public class SeatingCompositionCommonModel : SeatingCompositionCommonBase {
}
