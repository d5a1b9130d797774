/*
 * Defines the common sub category record in four shapes built on SubCategoryCommonBase. The entity
 * holds references typed as interfaces, and each names its key property through ForeignKey. The
 * Dto gives each of those references the same name but a short Dto type, so entity and Dto members
 * pair up one to one by name. The short Dto and the model are empty, so they carry only what the
 * base class holds, and nesting inside a Dto stops one level deep.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.CategoryManagement;

/// <summary>
/// Entity form. The name inside each ForeignKey must match a key property spelled exactly the same
/// way, so renaming either side breaks that link.
/// </summary>
public class SubCategoryCommon : SubCategoryCommonBase
{
    //subcategory1
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    //subcategory2/category3
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
    
    #region Linking
    /// <summary>
    /// Model, LinkIn and LinkOut appear only on this entity and its Dto; the locator and mapper
    /// shapes have no linking references.
    /// </summary>
    [ForeignKey("ModelId")]
    public IModel Model { get; set; }
    /// <summary>
    /// LinkIn and LinkOut share the ILinkingKey type and are told apart only by their keys,
    /// LinkInId and LinkOutId.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey LinkIn { get; set; }
    [ForeignKey("LinkOutId")]
    public ILinkingKey LinkOut { get; set; }
    #endregion
    
    #region Contract

    [ForeignKey("PrivacyPolicyId")] 
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consent references share IConsent but each has its own key, so one record can
    /// point at three different consents or at the same one three times.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    #endregion

    #region Action Event Activity Contract
    
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    #endregion
    
    #region Transaction
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    #endregion

    #region Auditing Databasing

    /// <summary>
    /// Each audit step (approved, created, modified) keeps an employee reference and an employer
    /// reference under separate keys, so either one can be set without the other.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")] 
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")] 
    public IEmployer ModifiedByEmployer { get; set; }
    
    #endregion
}

/// <summary>
/// Dto form. Each reference is a short Dto, and short Dtos hold no references, so a Dto graph is at
/// most two levels deep.
/// </summary>
public class SubCategoryCommonDto : SubCategoryCommonBase
{
    //subcategory1
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    //subcategory2/category3
    public SubCategoryCommonShortDto SubCategory { get; set; }
    #region Linking
    public ModelCommonShortDto Model { get; set; }
    public LinkingKeyCommonShortDto LinkIn { get; set; }
    public LinkingKeyCommonShortDto LinkOut { get; set; }
    #endregion
    #region Contract

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }

    #endregion

    #region Action Event Activity Contract
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }

    #endregion
    
    #region Transaction
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    #endregion
       
    #region Auditing Databasing
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    #endregion
}

/// <summary>
/// Used as the type of SubcategoryType and SubCategory in SubCategoryCommonDto,
/// SubCategoryLocatorCommonDto and SubCategoryMapperCommonDto.
/// </summary>
public class SubCategoryCommonShortDto : SubCategoryCommonBase
{
    
}

/// <summary>
/// Has no members beyond the base, so it differs from the short Dto only by type name.
/// </summary>
public class SubCategoryCommonModel : SubCategoryCommonBase
{
    
}
