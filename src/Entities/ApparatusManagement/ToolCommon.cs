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
public class ToolCommon : ToolCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Entity form of a tool, adding ToolConsent, Good and Capacity on top of the navigations
    /// shared with machines. Each ForeignKey name must match an id on ToolCommonBase or
    /// MainSubCategoryBaseEntity. ScaleBaseId is a non-nullable Guid, so the ScaleBase relation is
    /// required while the others are optional. All navigations start null until they are loaded or
    /// assigned.
    /// </summary>
    public ToolCommon(){}
        
    // Consent associated with this object instance
    [ForeignKey("ToolConsentId")]
    public IConsent ToolConsent { get; set; } 

    //SubCategory associated with a subcategory type instance
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    //SubCategory associated with SubCategory instance
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    //Good associated with Unified Good instance
    [ForeignKey("GoodId")]
    public IGood Good { get; set; }

    //Capacity associated with Capacity instance
    [ForeignKey("CapacityId")]
    public ICapacity Capacity { get; set; }

    //ScaleBase associated with ScaleBase table instance
    [ForeignKey("ScaleBaseId")]
    public IScaleBase ScaleBase { get; set; }

    //LinkingKey associated with LinkIn table instance
    [ForeignKey("LinkInId")]
    public ILinkingKey LinkIn { get; set; }

    //LinkingKey associated with LinkOut table instance
    [ForeignKey("LinkOutId")]
    public ILinkingKey LinkOut { get; set; }

    // Privacy Policy associated with the ClassObject
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    // Proposer Consent associated with the ClassObject
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    // Transaction Consent associated with the ClassObject
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
      
    // Object Consent associated with the ClassObject
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    //Action associated with ClassObject instance
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    //Event associated with ClassObject instance
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    //Activity associated with ClassObject instance
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    //Contract associated with ClassObject instance
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    // Status associated with ClassObject instance 
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    // communication Status associated with ClassObject instance
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    // Employee associated with ClassObject approval instance
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    // Employer associated with ClassObject approval instance
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    // User associated with ClassObject instance 
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    // User associated with ClassObject instance
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }

    // Employee associated with ClassObject instance 
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    // Employer associated with ClassObject instance
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    // Employee associated with ClassObject instance
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    // Employer associated with ClassObject instance
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

} // class ToolCommon : ToolCommonBase, IMainSubCategoryBaseEntity
