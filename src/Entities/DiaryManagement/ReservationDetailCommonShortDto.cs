using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Class for the reservation detail short data transfer object (short dto)
    /// that contains a condensed set of properties.
    /// </summary>
    public class ReservationDetailCommonShortDto : ReservationDetailCommonBase
    { 
    }
}
