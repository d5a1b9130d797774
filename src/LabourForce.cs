/*
 * Labour force entity holding user and profession ids plus ISCO. default! on the Guids just leaves
 * them at Guid.Empty, and ISCO starts at 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

public class LabourForce : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.LabourForce;
        }
        set { }
    }
    public Guid UserId { get; set; } = default!;
    public Guid ProfessionId { get; set; } = default!;
    public int ISCO { get; set; } = 0;
}
