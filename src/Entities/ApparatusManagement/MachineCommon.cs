using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement;

/// <summary>
/// Represents a class: Machine with only common properties
/// </summary>
public class MachineCommon : MachineCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Entity form of a machine record: each navigation below is bound by name through ForeignKey
    /// to an id property that must exist on MachineCommonBase or a class it derives from, so
    /// renaming an id there breaks the mapping. Navigations are typed as interfaces, so the
    /// concrete type each one resolves to is set outside this class. None of them is initialised
    /// here, so each stays null until it is loaded or assigned, even when its id is set. The public
    /// parameterless constructor is what Entity Framework Core and serializers use to create
    /// instances.
    /// </summary>
    public MachineCommon() { }

    //SubCategory associated with a subcategory type instance
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    //SubCategory associated with SubCategory ClassObject instance
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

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

} // class MachineCommon : MachineCommonBase, IMainSubCategoryBaseEntity
