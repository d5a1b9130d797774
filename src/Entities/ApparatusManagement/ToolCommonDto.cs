using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain.Entities.ApparatusManagement;

/// <summary>
/// Represents a class: Tool with common properties
/// </summary>
public class ToolCommonDto : ToolCommonBase
{
    /// <summary>
    /// Transfer form of ToolCommon: related records appear as short transfer shapes and sit next to
    /// the inherited ids. Property names mirror ToolCommon so name-based mapping lines up, and any
    /// name change must be made on both classes. Nested shapes stay null when the mapping does not
    /// fill them.
    /// </summary>
    public ToolCommonDto() { }

    // Consent associated with the class instance
    public ConsentCommonShortDto ToolConsent { get; set; }

    //SubCategory associated with a subcategory type instance
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    //SubCategory associated with SubCategory
    public SubCategoryCommonShortDto SubCategory { get; set; }

    //Unified Good associated with Unified Good instance
    public GoodCommonShortDto Good { get; set; }

    //Capacity associated with Capacity instance
    public CapacityCommonShortDto Capacity { get; set; }

    //ScaleBase associated with ScaleBase table instance
    public ScaleBaseCommonShortDto ScaleBase { get; set; }

    //LinkingKey associated with LinkIn table instance
    public LinkingKeyCommonShortDto LinkIn { get; set; }

    //LinkingKey associated with LinkOut table instance
    public LinkingKeyCommonShortDto LinkOut { get; set; }

    // Privacy Policy associated with the ClassObject
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    // Proposer Consent associated with this ClassObject instance
    public ConsentCommonShortDto ProposerConsent { get; set; }

    // Transaction Consent associated with the ClassObject
    public ConsentCommonShortDto TransactionConsent { get; set; }

    // Object Consent associated with this ClassObject instance
    public ConsentCommonShortDto ObjectConsent { get; set; }

    //Action associated with ClassObject instance
    public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

    //Event associated with ClassObject instance
    public EventCommonShortDto Event { get; set; }

    //Activity associated with ClassObject instance
    public ActivityCommonShortDto Activity { get; set; }

    //Contract associated with ClassObject instance
    public ContractCommonShortDto Contract { get; set; }

    // Current Status associated with ClassObject instance
    public StatusCommonShortDto CurrentStatus { get; set; }

    // Current communication Status associated with ClassObject instance
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    // Employee associated with ClassObject approval instance
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    // Employer associated with ClassObject approval instance
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    // User associated with original creation of the ClassObject instance
    public UserCommonShortDto CreatedByUser { get; set; }

    // User associated with last Modified by instance
    public UserCommonShortDto ModifiedByUser { get; set; }

    // Employee associated with original creation of the ClassObject instance   
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    // Employer associated with original creation of the ClassObject instance   
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    // Employee associated with last Modified by instance
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    // Employer associated with last Modified by instance
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

} // class ToolCommonDto : ToolCommonBase
