/*
 * Entity form of the linking key, which adds EF Core navigation properties to LinkingKeyCommonBase
 * and implements IMainSubCategoryBaseEntity. A ForeignKey attribute binds each navigation to one
 * of the inherited nullable Guid key columns. Navigations are nullable and typed as interfaces, so
 * a loaded row can leave any of them null when its key is null or the related row was not loaded.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public class LinkingKeyCommon : LinkingKeyCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// These three attributes use string literals instead of nameof, so renaming a key property
        /// still compiles but leaves the attribute pointing at the old name.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }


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
