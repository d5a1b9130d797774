/*
 * Shapes an article condition entity as an interface over IMainSubCategoryBaseEntityBase. It adds
 * a type reference, image and icon display fields, and three consent and id pairs, and it declares
 * properties only, with no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface IArticleCondition:
        IMainSubCategoryBaseEntityBase
    {
        Guid? ArticleConditionTypeId { get; set; }
        
        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        /// <summary>
        /// Each consent id sits beside the id after it, and all six are nullable here, so any of
        /// them may be absent.
        /// </summary>
        Guid? ProposerConsentId { get; set; }
        Guid? ProposerId { get; set; }
        Guid? TransactionConsentId { get; set; }
        Guid? TransactionId { get; set; }
        Guid? ObjectConsentId { get; set; }
        Guid? ObjectId { get; set; }
    }
    #endregion
}
