/*
 * Short certificate form that adds no members to CertificateCommonBase's inherited fields.
 */
namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class CertificateCommonShortDto : CertificateCommonBase
{
}
