namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	/// <summary>
	/// Represents a Model version of common SportMatch entity properties.
	/// </summary>
	public class SportMatchCommonModel : SportMatchCommonBase
	{
	}
}
