/*
 * Settable implementation of IActivityInquiry, where ActivityId may be null and CorrelationId may
 * not.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public class ActivityInquiryModel : IActivityInquiry
    {
        public Guid? ActivityId { get; set; }
        public Guid CorrelationId { get; set; }
    }


}
