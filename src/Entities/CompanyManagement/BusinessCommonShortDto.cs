/*
 * Declares an empty subclass of BusinessCommonBase that adds no members.
 */
namespace Zennovik.Core.Domain.Entities.CompanyManagement;

public class BusinessCommonShortDto : BusinessCommonBase
{
}
