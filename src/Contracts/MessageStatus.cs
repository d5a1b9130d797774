namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// Status message that carries the status of a request.
    /// </summary>
    public class MessageStatus : IMessageStatus
    {
        public RequestStatus Status { get; set; }
    }
}
