/*
 * Declares the short tool form, which, like ToolCommonModel, adds nothing to ToolCommonBase, so it
 * carries identifiers and foreign keys but no nested related objects.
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
public class ToolCommonShortDto : ToolCommonBase
{
    /// <summary>
    /// ToolNo, Version and SyncId start at zero here; the base marks them as database-generated
    /// identity columns, so the database supplies their values, not the caller.
    /// </summary>
    public ToolCommonShortDto() { }
} // class ToolCommonShortDto : ToolCommonBase
