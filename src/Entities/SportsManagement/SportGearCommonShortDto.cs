namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents a ShortDto version of common SportGear entity properties.
	/// </summary>
	public class SportGearCommonShortDto : SportGearCommonBase
	{
	}
}
