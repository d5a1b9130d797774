/*
 * Short institution form that adds nothing to InstitutionCommonBase's inherited members.
 */
namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class InstitutionCommonShortDto : InstitutionCommonBase
{
}
