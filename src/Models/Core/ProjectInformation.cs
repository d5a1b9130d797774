namespace Zennovik.Core.Domain.Models.Core;

/// <summary>
/// One piece of project information that a contract carries.
/// </summary>
public class ProjectInformation
{
}
