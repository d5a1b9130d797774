/*
 * Concrete subclass with no members of its own, exposing just the shared project columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class ProjectCommonShortDto : ProjectCommonBase
{
}
