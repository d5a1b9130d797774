/*
 * Maps an event's foreign keys, declared in EventCommonBase, to nullable navigation properties
 * typed by interfaces; each [ForeignKey] string names its key property in the base class. Compared
 * with ContractCommon, it adds inbound and outbound linking-key navigations, plus user audit links
 * alongside the employee and employer ones. A navigation can be null while its key is set, if the
 * related row was not loaded.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    /// <summary>
    /// Involvement on some activity on a date and a time
    /// </summary>
    public class EventCommon : EventCommonBase
      , IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// LinkIn and LinkOut both point at ILinkingKey rows through separate keys, so an event can
        /// hold one incoming and one outgoing link at the same time.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        
        /// <summary>
        /// EventCommonBase implements IEvent, so through EventId one event row can reference
        /// another event.
        /// </summary>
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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are recorded against a user as well as against an employee and
        /// an employer. These six links are independent, and all of them are optional.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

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
