/*
 * Job slot transfer shape that keeps all JobSlotBase columns and uses short DTOs in place of
 * entity navigations, except for the two LinkingKey links. The interfaces listed here are already
 * implemented by JobSlotBase.
 */
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.JobManagement;
using Zennovik.Core.Domain.Entities.StatusManager;

namespace JobManagement.Domain.Entities
{
    public class JobSlotDto : JobSlotBase, ITransitRoute, IKey, IMassTransitRoute
    {
        public PrivacyPolicyShortDto? PrivacyPolicy { get; set; }
        public ConsentShortDto? ProposerConsent { get; set; }
        public LinkingKey LinkingKey { get; set; }
        public LinkingKey LinkOut { get; set; }
        public ActionShortDto? Action { get; set; }
        public EventShortDto? Event { get; set; }
        public ActivityShortDto? Activity { get; set; }
        public ContractShortDto? Contract { get; set; }

    }
}
