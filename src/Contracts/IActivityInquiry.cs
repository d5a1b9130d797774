using System.Net.WebSockets;

namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// Query for the state of a correlation; a null ActivityId asks for the last available state.
    /// </summary>
    public interface IActivityInquiry
    {
        //Just pull the latest stateCode - GetLastState
        Guid CorrelationId { get; set; }

        /// <summary>
        /// Kindly pass ActivityId: null, if you want to know
        /// about the last available state. 
        /// </summary>
        Guid? ActivityId { get; set; }

    }
}
