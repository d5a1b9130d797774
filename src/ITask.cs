/*
 * Interface for a numbered task on IMainSubCategoryBaseEntityBase. A task belongs to a workflow
 * detail and a service hour, may be assigned to an employee and to user calendar or business diary
 * bookings, and carries message, timing, client and link fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface ITask:
        IMainSubCategoryBaseEntityBase
    {
        Int32 TaskNo { get; set; } 
        
        Guid WorkflowDetailId { get; set; }
        
        Guid? TaskTypeId { get; set; }
        
        Guid? EmployeeId { get; set; }
        
        Guid? UserCalendarBookingId { get; set; }
        
        Guid? BusinessDiaryBookingId { get; set; }
        
        String? Message { get; set; }
        
        Int32? MessageLingoKey { get; set; }
        
        Boolean? IsDelivered { get; set; }

        Boolean? IsMessageRead { get; set; }

        /// <summary>
        /// Non-nullable DateTimeOffset, so every task carries a point in time with its offset.
        /// </summary>
        DateTimeOffset TimeFloat { get; set; }
        
        Guid ServiceHourId { get; set; }
        
        Boolean? IsStartEndLocation { get; set; }

        /// <summary>
        /// ClientConsentId is always set while ClientId may be null, the same split between a
        /// required consent id and an optional id seen in ICommunication and ITravelTransport.
        /// </summary>
        Guid ClientConsentId { get; set; }
        
        Guid? ClientId { get; set; }
        
        Guid? LinkInId { get; set; }
        
        Guid? LinkOutId { get; set; }
        
        Boolean? IsMultitask { get; set; }

        Boolean? IsRemoteTask { get; set; }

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
