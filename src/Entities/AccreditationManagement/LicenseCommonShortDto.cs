/*
 * Short license form that adds no members to LicenseCommonBase's inherited fields.
 */
namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class LicenseCommonShortDto : LicenseCommonBase
{
}
