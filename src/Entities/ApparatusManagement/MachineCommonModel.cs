/*
 * Gives the machine entity a flat shape that holds only the members inherited from
 * MachineCommonBase, without the nested short-DTO related objects that MachineCommonDto adds.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using System.Diagnostics.CodeAnalysis;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement;


/// <summary>
/// Represents a class: Machine with only common properties
/// </summary>
[SuppressMessage("SonarQube", "S4136", Justification = "MachineCommonModel is a simple DTO with standard property setters/getters")]
public class MachineCommonModel : MachineCommonBase
{
    /// <summary>
    /// Parameterless, so mappers and serializers can create an instance and then set the inherited
    /// properties.
    /// </summary>
    public MachineCommonModel() { }
} // class MachineCommonModel : MachineCommonBase
