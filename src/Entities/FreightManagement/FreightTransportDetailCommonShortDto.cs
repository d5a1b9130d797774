/*
 * Adds no members, exposing only FreightTransportDetailCommonBase's inherited fields.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class FreightTransportDetailCommonShortDto : FreightTransportDetailCommonBase
{
}
