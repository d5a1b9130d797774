/*
 * Persisted job slot that adds EF Core navigation properties on top of JobSlotBase. Each
 * navigation is bound by [ForeignKey] to an id property declared in the base. Non-nullable ids
 * such as JobId and PrivacyPolicyId make those links required, while nullable ids like ActionId
 * leave them optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.JobManagement;
using Zennovik.Core.Domain.Entities.StatusManager;
using Zennovik.Core.Domain.Interfaces;
using Action = Zennovik.Core.Domain.Entities.StatusManager.Action;

namespace JobManagement.Domain.Entities
{
    public class JobSlot : JobSlotBase, IBaseTracker, IKey, ITransitRoute, IMassTransitRoute, ITimeDuration, IPrimaryDecisionBox, IUserBase
    {
        /// <summary>
        /// Overrides the base again with the same ConsentList.JobSlot value.
        /// </summary>
        public override int ConsentKey { get { return (int)ConsentList.JobSlot; } }
        [ForeignKey("PrivacyPolicyId")]
        public PrivacyPolicy PrivacyPolicy { get; set; } = default!;

        [ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; } = default!;

        [ForeignKey("JobId")]
        public Job Job { get; set; } = default!;

        [ForeignKey("UserCalendarBookingId")]
        public Zennovik.Core.Domain.Entities.DiaryManagement.Common.UserCalendarBookingCommon UserCalendarBooking { get; set; } = default!;

        [ForeignKey("BusinessDiaryBookingId")]
        public Zennovik.Core.Domain.Entities.DiaryManagement.Common.BusinessDiaryBookingCommon BusinessDiaryBooking { get; set; } = default!;

        /// <summary>
        /// The two navigations to LinkingKey need distinct keys, LinkInId and LinkOutId, so that EF
        /// Core maps them as separate relationships.
        /// </summary>
        [ForeignKey("LinkInId")]
        public LinkingKey LinkingKey { get; set; } = default!;

        [ForeignKey("LinkOutId")]
        public LinkingKey LinkOut { get; set; } = default!;

        /// <summary>
        /// Action resolves through the using alias to the StatusManager entity, not to the
        /// System.Action delegate.
        /// </summary>
        [ForeignKey("ActionId")]
        public Action Action { get; set; } = default!;
        [ForeignKey("EventId")]
        public Event Event { get; set; } = default!;
        [ForeignKey("ActivityId")]
        public Activity Activity { get; set; } = default!;
        [ForeignKey("ContractId")]
        public Contract Contract { get; set; } = default!;

    }
}
