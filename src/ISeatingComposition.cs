/*
 * Interface for a numbered seating composition on IMainSubCategoryBaseEntityBase. It is tied to a
 * transport and a seller, flags the kind of vehicle or ticket, and breaks capacity down into seat
 * classes and standing spaces.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface ISeatingComposition:
        IMainSubCategoryBaseEntityBase
    {
        Int32 SeatingCompositionNo { get; set; }

        Guid? SeatingCompositionTypeId { get; set; }

        Guid TransportConsentId { get; set; }
        
        Guid? TransportId { get; set; }
        
        /// <summary>
        /// Each mode flag is a nullable Boolean with three states, and nothing here stops more than
        /// one of them from being true.
        /// </summary>
        Boolean? IsBus { get; set; }
        
        Boolean? IsFerry { get; set; }
        
        Boolean? IsAeroplane { get; set; }
        
        Boolean? IsTrain { get; set; }
        
        Boolean? IsTicket { get; set; }
        
        Guid SellerId { get; set; }
        
        /// <summary>
        /// All capacity counts are plain Int32, and the interface does not require the class counts
        /// and StandingSpaces to add up to TotalCapacity.
        /// </summary>
        Int32 TotalCapacity { get; set; } 
        
        Int32 FirstClassSeats { get; set; } 
        
        Int32 BusinessClassSeats { get; set; } 
        
        Int32 EconomyClassSeats { get; set; } 
        
        Int32 SecondClassSeats { get; set; } 
        
        Int32 OtherClassSeats { get; set; } 
        
        Int32 StandingSpaces { get; set; } 
        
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
