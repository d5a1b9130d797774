/*
 * Adds nothing to AddressCommonBase: every column plus the fixed ConsentKey.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AddressManagement;

public class AddressCommonModel : AddressCommonBase
{
}
