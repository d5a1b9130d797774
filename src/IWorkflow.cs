/*
 * Interface for a workflow record on IMainSubCategoryBaseEntityBase. It requires a job, a service
 * hour and an identification number, with an optional advisor and with client and contractor ids
 * that may be null behind required consent ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface IWorkflow:
        IMainSubCategoryBaseEntityBase
    {
        Guid? WorkflowTypeId { get; set; }
        
        Guid? AdvisorId { get; set; }
        
        Guid JobId { get; set; }
        
        /// <summary>
        /// Plain Int32, so it always holds a number.
        /// </summary>
        Int32 IdentificationNo { get; set; } 
        
        Guid ServiceHourId { get; set; }

        /// <summary>
        /// Client and contractor follow the same pattern: a non-nullable consent id beside a
        /// nullable id.
        /// </summary>
        Guid ClientConsentId { get; set; }
        
        Guid? ClientId { get; set; }
        
        Guid ContractorConsentId { get; set; }
        
        Guid? ContractorId { get; set; }
        
        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        Guid? ProposerConsentId { get; set; }
        Guid? ProposerId { get; set; }
        Guid? TransactionConsentId { get; set; }
        Guid? TransactionId { get; set; }
        Guid? ObjectConsentId { get; set; }
        Guid? ObjectId { get; set; }
    }
    #endregion
}
