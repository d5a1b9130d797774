/*
 * Gives a zone its related records. Each navigation names, through a ForeignKey attribute, the
 * Guid property in ZoneCommonBase that holds its key. Compared with ChoiceCommon, it adds a
 * Country link and user-based audit links, and it has no head-consent or scale link.
 */
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Entity form of ZoneCommonBase whose related objects are domain interfaces. ZoneCommonDto
    /// exposes the same names typed as short DTOs.
    /// </summary>
    public  class ZoneCommon : ZoneCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// CountryId is nullable, so a zone can exist without a country and this property can be
        /// null.
        /// </summary>
        [ForeignKey("CountryId")]
        public ICountry? Country { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// ObjectConsent, TransactionConsent and ProposerConsent each resolve a separate key, so
        /// one zone can link three different consents.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is recorded from an employee side and an employer side; either, both or neither
        /// may be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        // AuditTrail--------------------------------
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Creation and modification are each tracked three ways, by user, employee and employer.
        /// Each way has its own key and navigation, and any of them may be null.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }



    }
}
