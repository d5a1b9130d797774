/*
 * Institution model with exactly the inherited base fields and no additions.
 */
namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class InstitutionCommonModel : InstitutionCommonBase
{
}
