/*
 * Declares the lead template entity's related-record links and three companion types that share
 * its base class. The entity ties each nullable navigation to a key property by name through
 * ForeignKey. The full DTO keeps the same navigation names but types each one as a short DTO of
 * the related record. The short DTO and the model add no members, so they carry only the base
 * fields.
 */
using Microsoft.AspNetCore.Http;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;

namespace Zennovik.Core.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Only this class, not the DTO types, implements IMainSubCategoryBaseEntity. Every navigation
    /// here is nullable, so an unset relation reads as null rather than failing.
    /// </summary>
    public class LeadTemplateCommon : LeadTemplateCommonBase, IMainSubCategoryBaseEntity
    {
        #region Relationships

        /// <summary>
        /// SubcategoryType includes the sub-condition or sub-type
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// The user, group, role, etc consents
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// The ForeignKey string must match the key property's name exactly, so renaming AdvisorId
        /// without updating this attribute breaks the link.
        /// </summary>
        [ForeignKey("AdvisorId")]
        public IAdvisor? Advisor { get; set; }

        [ForeignKey("LeadRankId")]
        public ILeadRank? LeadRank { get; set; }

        /// <summary>
        /// The user consent
        /// </summary>
        [ForeignKey("WizardConsentId")]
        public IConsent? WizardConsent { get; set; }
        /// <summary>
        /// WizardConsent above and ClientConsent, ProposerConsent, TransactionConsent and
        /// ObjectConsent below all point to IConsent, each through its own key. One template can
        /// therefore refer to five different consents, and each attribute names its own key
        /// explicitly.
        /// </summary>
        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }

        /// <summary>
        /// The client, peer, guest, partner, customer or member consent
        /// </summary>
        [ForeignKey("ClientConsentId")]
        public IConsent? ClientConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The participant consent
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// the transaction consent for the client
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        /// <summary>
        /// The consent for the service objects
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Action, Event, Activity and Contract each use a separate key. The two status links below
        /// also differ in type: IStatus for CurrentStatus and ICommStatus for CurrentCommStatus.
        /// </summary>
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
        /// Approval is linked to both an employee and an employer through separate keys, so either,
        /// both or neither may be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are each tracked for three actor kinds (user, employee and
        /// employer), giving six audit links that are set independently of one another.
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

        #endregion
    }

    /// <summary>
    /// Mirrors the entity's navigations under the same names but with short DTO types, so each
    /// related record appears in summary form. Unlike the entity, it does not implement
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class LeadTemplateCommonDto: LeadTemplateCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; } 
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public AdvisorCommonShortDto? Advisor { get; set; }
        public LeadRankCommonShortDto? LeadRank { get; set; }
        /// <summary>
        /// All five consent properties use ConsentCommonShortDto, matching the single IConsent type
        /// behind them on the entity.
        /// </summary>
        public ConsentCommonShortDto? WizardConsent { get; set; } 
        public ServiceHourCommonShortDto? ServiceHour { get; set; }
        public ConsentCommonShortDto? ClientConsent { get; set; } 
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// The approval and audit properties keep the entity's employee, employer and user split,
        /// each as its matching short DTO.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it exposes only the base fields and none of the navigations.
    /// </summary>
    public class LeadTemplateCommonShortDto: LeadTemplateCommonBase {}

    /// <summary>
    /// Like the short DTO, it adds nothing to the base and holds only the base fields.
    /// </summary>
    public class LeadTemplateCommonModel: LeadTemplateCommonBase {}
}
