/*
 * Hub model type that adds nothing to the inherited RegionalHubCommonBase fields.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class RegionalHubCommonModel : RegionalHubCommonBase
{
}
