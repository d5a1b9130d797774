/*
 * Gives the tool a flat shape holding every ToolCommonBase member, including its foreign-key
 * Guids, but none of the nested short DTOs that ToolCommonDto adds. ConsentKey always reads 20612,
 * because the base setter discards any assigned value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.Diagnostics.CodeAnalysis;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement;
/// <summary>
/// Represents a class: Tool with common properties
/// </summary>
[SuppressMessage("SonarQube", "S4136", Justification = "ToolCommonModel is a simple DTO with standard property setters/getters")]
public class ToolCommonModel : ToolCommonBase
{
    /// <summary>
    /// A new instance runs the base initializers, so ScaleUnit, Infographic, Certification,
    /// Timestamp and the flags start at their DefaultValues settings, not at zero.
    /// </summary>
    public ToolCommonModel() { }

} // class ToolCommonModel : ToolCommonBase
