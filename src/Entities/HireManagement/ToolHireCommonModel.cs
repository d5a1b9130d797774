/*
 * Adds nothing to ToolHireCommonBase: scalar fields and keys only, no related objects.
 */
using System.Text.Json.Serialization;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public class ToolHireCommonModel : ToolHireCommonBase
{
}
