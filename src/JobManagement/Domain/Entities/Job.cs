/*
 * Binds the key properties inherited from JobBase to their related records through ForeignKey
 * attributes, so a Job can carry its proposer consent, incoming and outgoing linking keys, and its
 * status-manager action, event, activity and contract.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.JobManagement;
using Action = Zennovik.Core.Domain.Entities.StatusManager.Action;

namespace JobManagement.Domain.Entities
{
    public class Job : JobBase
    {




        [ForeignKey("ProposerConsentId")]
        public Zennovik.Core.Domain.Consent? ProposerConsent { get; set; }

        /// <summary>
        /// The attribute names LinkInId, so this navigation pairs with the incoming link key even
        /// though the property name differs.
        /// </summary>
        [ForeignKey("LinkInId")]
        public LinkingKey? LinkingKey { get; set; }
        [ForeignKey("LinkOutId")]
        public LinkingKey? LinkOut { get; set; }


        [ForeignKey("ActionId")]
        public Action? Action { get; set; }

        [ForeignKey("EventId")]
        public Zennovik.Core.Domain.Entities.StatusManager.Event? Event { get; set; }


        [ForeignKey("ActivityId")]
        public Zennovik.Core.Domain.Entities.StatusManager.Activity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public Zennovik.Core.Domain.Entities.StatusManager.Contract? Contract { get; set; }



    }




}
