namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents a Model version of common SportGear entity properties.
	/// </summary>
	public class SportGearCommonModel : SportGearCommonBase
	{
	}
}
