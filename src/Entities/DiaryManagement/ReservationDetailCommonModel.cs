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
    /// Base class for the reservation detail model (cqrs) class that contains a default set
    /// of properties that are common to the following operations:
    ///     * view
    /// </summary>
    public class ReservationDetailCommonModel : ReservationDetailCommonBase
    { 

    }
}
