using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Class for the service hour server side model that uses the common set
    /// of service hour properties.
    /// </summary>
    public class ServiceHourCommonModel : ServiceHourCommonBase
    { 

    }
}
