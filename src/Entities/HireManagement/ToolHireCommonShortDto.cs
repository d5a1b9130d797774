/*
 * Declares nothing beyond ToolHireCommonBase, so nesting it carries scalar fields only.
 */
using System.Text.Json.Serialization;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public class ToolHireCommonShortDto : ToolHireCommonBase
{
}
