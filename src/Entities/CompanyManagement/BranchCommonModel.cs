/*
 * Branch model with every BranchCommonBase field and no navigation properties.
 */
namespace Zennovik.Core.Domain.Entities.CompanyManagement;
public class BranchCommonModel : BranchCommonBase
{
}
