/*
 * Adds no members, so it carries exactly the shared project columns of ProjectCommonBase, fixed
 * ConsentKey included, without any navigation properties. Being concrete, it can be instantiated
 * where the abstract base cannot.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class ProjectCommonModel : ProjectCommonBase
{
    // Reserved for table inheritance
}
