/*
 * Adds four optional reference ids (action, event, activity and contract) to IKey. ILeadTemplate
 * and ILeadTemplateDetail both mix this contract in.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain
{
    public partial interface IMassTransitRoute : IKey
    {
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
    }
}
