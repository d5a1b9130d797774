/*
 * Status record for an activity, linking proposer, consent, correlation and tracking ids to
 * display text, lingo keys, icon and infographic.
 */
using System;

namespace Zennovik.Core.Domain.Models.StatusManager
{
    public class ActivityStatusModel : BaseModel, IBaseEntity, IKey
    {
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? ActivityId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string ICon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public string ActionName { get; set; }
        public string EventName { get; set; }
        public string ActivityName { get; set; }
        public int ActivityCode { get; set; }  
        public string ContractName { get; set; }
        public bool Default { get; set; }
        public bool IsBin { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// Hides the inherited member, so reads through a BaseModel reference see the base value.
        /// </summary>
        public new DateTime? CreatedOn { get; set; }
        public new DateTime? ModifiedOn { get; set; }

        /// <summary>
        /// Read-only, so public reads give 29206.
        /// </summary>
        public int ConsentKey { get { return 29206;} }

        /// <summary>
        /// A separate stored value: callers using IKey read what they set, 0 by default, never
        /// 29206.
        /// </summary>
        int IKey.ConsentKey { get; set; }
    }
    
}
