namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents a ShortDto version of common SportMatch entity properties.
	/// </summary>
	public class SportMatchCommonShortDto : SportMatchCommonBase
	{
	}
}
