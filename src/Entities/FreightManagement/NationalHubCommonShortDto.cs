/*
 * Short national hub form that holds only NationalHubCommonBase fields and no linked records.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class NationalHubCommonShortDto : NationalHubCommonBase
{
}
