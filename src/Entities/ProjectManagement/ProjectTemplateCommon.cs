/*
 * Gives a project template the same navigation properties as ProjectCommon, in the same order and
 * with the same ForeignKey strings, on top of ProjectTemplateCommonBase. Each ForeignKey string
 * names the id property that holds the relationship and is resolved by exact name, so renaming an
 * id property means editing the matching string here. Keeping this list aligned with ProjectCommon
 * keeps project and template relationships parallel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

/// <summary>
/// Like ProjectCommon, it implements IMainSubCategoryBaseEntity directly.
/// </summary>
public class ProjectTemplateCommon : ProjectTemplateCommonBase, IMainSubCategoryBaseEntity
{
    // Reserved for table inheritance
    #region Navigation Properties
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("AdvisorId")]
    public IAdvisor? Advisor { get; set; }
    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }
    [ForeignKey("ClientConsentId")]
    public IConsent? ClientConsent { get; set; }
    [ForeignKey("ContractorConsentId")]
    public IConsent? ContractorConsent { get; set; }

    /// <summary>
    /// PrivacyPolicy and the proposer, transaction and object consents sit together. The three
    /// consents share IConsent and differ only by foreign key.
    /// </summary>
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
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    /// <summary>
    /// CurrentStatus and CurrentCommStatus reference different types, IStatus and ICommStatus,
    /// through separate id columns.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Creation and modification are each linked to a user, an employee and an employer through six
    /// distinct id columns, any of which may be null.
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
