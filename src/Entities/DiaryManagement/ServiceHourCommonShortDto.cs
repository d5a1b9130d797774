using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Class for the service hour short data transfer object (short dto) that
    /// uses the common set of service hour properties.
    /// </summary>
    public class ServiceHourCommonShortDto : ServiceHourCommonBase
    { 
    }
}
