/*
 * Adds no members, so it carries only inherited FreightTransportCommonBase fields.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class FreightTransportCommonShortDto : FreightTransportCommonBase
{
}
