/*
 * Declares nothing of its own and carries only the PrivacyPolicyCommonBase fields.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;
public class PrivacyPolicyCommonShortDto : PrivacyPolicyCommonBase
{
}
