/*
 * Hub model type that adds nothing to the inherited NationalHubCommonBase fields.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class NationalHubCommonModel : NationalHubCommonBase
{
}
