/*
 * Interface for a lingo code entry extending IMainSubCategoryBaseEntityBase, holding several
 * nullable code strings, a flag image, an integer LingoKey and display fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface ILingoCode:
        IMainSubCategoryBaseEntityBase
    {
        Guid? LingoCodeTypeId { get; set; }
        
        String? Alpha2Code { get; set; }
        
        String? Alpha3BCode { get; set; }
        
        String? FlagImage { get; set; }
        
        /// <summary>
        /// Int32?, the same type as the DescriptionLingoKey and MessageLingoKey properties in
        /// ICalendarSlot, IServiceHourDetail and IWorkingSlot.
        /// </summary>
        Int32? LingoKey { get; set; }
        
        String? Alpha3TCode { get; set; }
        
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
