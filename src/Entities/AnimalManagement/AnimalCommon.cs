using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.AnimalManagement;

/// <summary>
/// Represents a class: Animal with only common properties
/// </summary>
public class AnimalCommon : AnimalCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Entity form of an animal. Unlike tools and machines it has no scale, link, good or user
    /// navigations. Each ForeignKey name must match an id on AnimalCommonBase or
    /// MainSubCategoryBaseEntity, and navigations stay null until loaded or assigned.
    /// </summary>
    public AnimalCommon() { }

    //SubCategory associated with a subcategory type instance
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    //SubCategory associated with SubCategory ClassObject instance
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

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

} // class AnimalCommon : AnimalCommonBase, IMainSubCategoryBaseEntity
