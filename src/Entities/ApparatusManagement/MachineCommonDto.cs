using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement;

/// <summary>
/// Represents a class: Machine with only common properties
/// </summary>
public class MachineCommonDto : MachineCommonBase
{
    /// <summary>
    /// Transfer form of MachineCommon: it carries the same ids inherited from MachineCommonBase,
    /// but each related record is replaced by its short transfer shape instead of the
    /// interface-typed entity. Property names match MachineCommon one for one, so name-based
    /// mapping between the two depends on keeping them aligned. Nested shapes start null and stay
    /// null unless the mapping fills them. Action is fully qualified, which keeps it tied to the
    /// StateManagement action shape rather than any other ActionCommonShortDto in scope.
    /// </summary>
    public MachineCommonDto() { }

    /// <summary>
    /// SubCategory associated with a subcategory type instance - SubCategory ClassObject instance
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    /// <summary>
    /// SubCategory associated with SubCategory ClassObject instance
    /// </summary>
    public SubCategoryCommonShortDto SubCategory { get; set; }

    /// <summary>
    /// ScaleBase associated with ScaleBase table instance
    /// </summary>
    public ScaleBaseCommonShortDto ScaleBase { get; set; }

    /// <summary>
    /// LinkingKey associated with LinkIn table instance
    /// </summary>
    public LinkingKeyCommonShortDto LinkIn { get; set; }

    /// <summary>
    /// LinkingKey associated with LinkOut table instance
    /// </summary>
    public LinkingKeyCommonShortDto LinkOut { get; set; }

    /// <summary>
    /// Privacy Policy associated with the ClassObject
    /// </summary>
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    /// <summary>
    /// Proposer Consent associated with the ClassObject
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; }

    /// <summary>
    /// Transaction Consent associated with the ClassObject
    /// </summary>
    public ConsentCommonShortDto TransactionConsent { get; set; }

    /// <summary>
    /// Object Consent associated with the ClassObject
    /// </summary>
    public ConsentCommonShortDto ObjectConsent { get; set; }

    /// <summary>
    /// Action associated with ClassObject instance
    /// </summary>
    public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

    /// <summary>
    /// Event associated with ClassObject instance
    /// </summary>
    public EventCommonShortDto Event { get; set; }

    /// <summary>
    /// Activity associated with ClassObject instance
    /// </summary>
    public ActivityCommonShortDto Activity { get; set; }

    /// <summary>
    /// Contract associated with ClassObject instance
    /// </summary>
    public ContractCommonShortDto Contract { get; set; }

    /// <summary>
    /// Current Status associated with ClassObject instance
    /// </summary>
    public StatusCommonShortDto CurrentStatus { get; set; }

    /// <summary>
    /// Current communication Status associated with ClassObject instance
    /// </summary>
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    /// <summary>
    /// Employee associated with ClassObject approval instance
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    /// <summary>
    /// Employer associated with ClassObject approval instance
    /// </summary>
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    /// <summary>
    /// User associated with ClassObject creation instance
    /// </summary>
    public UserCommonShortDto CreatedByUser { get; set; }

    /// <summary>
    /// User associated with ClassObject instance
    /// </summary>
    public UserCommonShortDto ModifiedByUser { get; set; }

    /// <summary>
    /// Employee associated with ClassObject instance
    /// </summary>
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    /// <summary>
    /// Employer associated with ClassObject instance
    /// </summary>
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    /// <summary>
    /// Employee associated with ClassObject instance
    /// </summary>
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    /// <summary>
    /// Employer associated with ClassObject instance
    /// </summary>
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

} // class MachineCommonDto : MachineCommonBase
