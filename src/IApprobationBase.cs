/*
 * Adds approval state to a keyed entity: certification, flags, approval time, and the approving
 * employee or employer ids.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain;

/// <summary>
/// objectay approbation for each business access
/// </summary>
public interface IApprobationBase :
    IKey
{
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Nullable, so unset stays distinct from false.
    /// </summary>
    public bool? IsApproved { get; set; }
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
}
