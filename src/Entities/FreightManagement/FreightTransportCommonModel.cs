/*
 * Adds no members and holds only what FreightTransportCommonBase declares.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class FreightTransportCommonModel : FreightTransportCommonBase
{
}
