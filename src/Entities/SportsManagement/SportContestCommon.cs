/*
 * Links a sport contest record to its related records for Entity Framework, pairing each
 * navigation property with a key property through a [ForeignKey] name. Besides the references it
 * shares with SportCompetitionCommon, it adds two linking keys, a country and a season. Every key
 * it names that SportContestCommonBase declares is a nullable Guid, so code reading these
 * references must allow for an absent related record.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.AgroManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Only navigation properties live here; the scalar and key columns they depend on are
    /// inherited.
    /// </summary>
    public class SportContestCommon : SportContestCommonBase, IMainSubCategoryBaseEntity {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory both target ISubCategory, so their two key names are
        /// what separate the roles, and they must not be swapped.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("SportId")]
        public ISport Sport { get; set; }
        /// <summary>
        /// LinkIn and LinkOut point to the same ILinkingKey type through two distinct keys,
        /// LinkInId and LinkOutId, so a contest can hold an incoming and an outgoing link at once.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }
        /// <summary>
        /// Country and Season resolve through CountryId and SeasonId, both nullable in the base, so
        /// either reference may be null for a valid row.
        /// </summary>
        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }
        [ForeignKey("SeasonId")]
        public ISeason Season { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        /// <summary>
        /// Only forwards to the base constructor, so the location fields start as null, as
        /// initialized in SportContestCommonBase.
        /// </summary>
        public SportContestCommon() : base()
        {
        }
    }
}
