/*
 * License model carrying only the fields inherited from LicenseCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class LicenseCommonModel : LicenseCommonBase
{
}
