/*
 * Entity form of text content, which implements IMainSubCategoryBaseEntity. ForeignKey attributes
 * written with nameof bind EF Core navigation properties to the nullable Guid keys of
 * TextContentCommonBase. Beyond the references the linking-key entity has, it adds Action, Event,
 * Activity and Contract, matching the extra keys that the text-content base declares. Every
 * navigation is nullable and interface-typed.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public class TextContentCommon : TextContentCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in TextContentCommonBase, so nameof resolves it from
        /// further up the inheritance chain.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }


        /// <summary>
        /// Each of these four navigations resolves through the key with the same stem, for example
        /// Action through ActionId, and a null key leaves the navigation null.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }


        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }


        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }


        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }


        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }
        
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }


        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }


    }
}
