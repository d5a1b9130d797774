/*
 * Flat branch shape: BranchCommonBase fields only, no related-record objects.
 */
namespace Zennovik.Core.Domain.Entities.CompanyManagement;
public class BranchCommonShortDto : BranchCommonBase
{
}
