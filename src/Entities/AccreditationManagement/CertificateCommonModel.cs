/*
 * Certificate model carrying only the fields inherited from CertificateCommonBase, nothing more.
 */
namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class CertificateCommonModel : CertificateCommonBase
{
}
