/*
 * Declares nothing beyond TransportHireCommonBase, so it carries the hire's scalar fields and keys
 * without related objects.
 */
using Microsoft.EntityFrameworkCore;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Contracts;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.FreightManagement;
using Zennovik.Core.Domain.Entities.HireManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.ServiceManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StorageManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement;

/// <summary>
/// It derives straight from the base rather than from TransportHireCommonDto. Nesting it elsewhere
/// therefore adds this hire's own columns and stops there, pulling in no further related objects.
/// </summary>
public class TransportHireCommonShortDto : TransportHireCommonBase
{
}
