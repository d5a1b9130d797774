/*
 * Interface for a communication record on IMainSubCategoryBaseEntityBase that ties an initiating
 * contact, a subject matter and a current status together with display fields and consent
 * references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface ICommunication:
        IMainSubCategoryBaseEntityBase
    {
        Guid? CommunicationTypeId { get; set; }
        
        Guid InitiatorContactId { get; set; }
        
        /// <summary>
        /// Non-nullable, so a subject matter consent id is always present even when the nullable
        /// SubjectMatterId below is null.
        /// </summary>
        Guid SubjectMatterConsentId { get; set; }
        
        Guid? SubjectMatterId { get; set; }
        
        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        Guid CurrentCommStatusId { get; set; }
        
        Guid? ProposerConsentId { get; set; }
        Guid? ProposerId { get; set; }
        Guid? TransactionConsentId { get; set; }
        Guid? TransactionId { get; set; }
        Guid? ObjectConsentId { get; set; }
        Guid? ObjectId { get; set; }
    }
    #endregion
}
