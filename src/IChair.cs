/*
 * Interface for a chair record extending IMainSubCategoryBaseEntityBase. A chair must name a
 * table, a class level and a scale base, carries a unit quantity, and may hold inbound and
 * outbound links with a linking message and display fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface IChair:
        IMainSubCategoryBaseEntityBase
    {
        Guid TableId { get; set; }
        
        Guid? ChairTypeId { get; set; }
        
        Guid ClassLevelId { get; set; }
        
        Guid ScaleBaseId { get; set; }
        
        Int32 UnitQuantity { get; set; }
        
        /// <summary>
        /// LinkInId and LinkOutId are both nullable, so a chair may have either link, both or
        /// neither.
        /// </summary>
        Guid? LinkInId { get; set; }
        
        Guid? LinkOutId { get; set; }
        
        String? LinkingMessage { get; set; }
        
        Int32? LinkingMessageLingoKey { get; set; }
        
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
