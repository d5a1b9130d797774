using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement;
/// <summary>
/// Represents a class: Machine with only common properties
/// </summary>
public class MachineCommonShortDto : MachineCommonBase
{
    /// <summary>
    /// Flat shape holding only the inherited MachineCommonBase fields, with no nested related
    /// records, for clients that need ids and scalars only.
    /// </summary>
    public MachineCommonShortDto() { }
} // class MachineCommonShortDto : MachineCommonBase
