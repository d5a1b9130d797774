/*
 * Concrete ShipmentCommonBase with no added members, carrying only what the base declares.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class  ShipmentCommonShortDto: ShipmentCommonBase
{
}
