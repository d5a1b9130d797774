/*
 * Defines one article shape in four forms that all share TangibleArticleCommonBase for their
 * scalar members. The entity adds navigation properties, and each navigation is tied by a
 * ForeignKey attribute to a key property that the class reaches only through its base. The full
 * DTO swaps each navigation for a short DTO of the same name. The short DTO and the model carry
 * only the base members.
 */
namespace Zennovik.Core.Domain.Entities.StockManagement;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

/// <summary>
/// Every nameof target in the attributes below must resolve to a key property inherited from
/// TangibleArticleCommonBase, because this class declares none. Renaming a key in the base without
/// updating the matching attribute stops this file from compiling.
/// </summary>
public class TangibleArticleCommon
    :
    TangibleArticleCommonBase,
    IMainSubCategoryBaseEntity,
    IMainSubCategoryBaseEntityBase,
    IMainBaseEntity,
    IBaseEntity,
    IKey
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory. The explicit key names keep the
    /// two navigations on separate columns, so Entity Framework does not have to infer which key
    /// belongs to which reference.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(CatalogueId))]
    public ICatalogue? Catalogue { get; set; }

    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase? ScaleBase { get; set; }

    [ForeignKey(nameof(TangibleArticleConditionId))]
    public ITangibleArticleCondition? TangibleArticleCondition { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent navigations share the IConsent type. Each one is bound to its own key:
    /// proposer, transaction or object.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approver, creator and modifier each appear once as an employee and once as an employer.
    /// Each pair uses two independent keys, so either side, both or neither may be set.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Creator and modifier users are two references to the same user type, kept apart by
    /// CreatedByUserId and ModifiedByUserId.
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Reuses the base scalars and replaces the entity's interface-typed navigations with concrete
/// short DTOs. A serialised response therefore holds one level of related summaries rather than
/// full related objects.
/// </summary>
public class TangibleArticleCommonDto : TangibleArticleCommonBase
{
    /// <summary>
    /// Each property name matches a navigation on TangibleArticleCommon. All of them stay nullable,
    /// as the entity's navigations are.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public CatalogueCommonShortDto? Catalogue { get; set; }

    public ScaleBaseCommonShortDto? ScaleBase { get; set; }

    public TangibleArticleConditionCommonShortDto? TangibleArticleCondition { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three consent properties reuse ConsentCommonShortDto, matching the entity's three separate
    /// consent keys.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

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
/// Adds nothing to the base, so it carries only the scalar fields and no related data. The other
/// short DTOs referenced above appear to play the same role for their own types.
/// </summary>
public class TangibleArticleCommonShortDto : TangibleArticleCommonBase
{
}

/// <summary>
/// Also empty, holding exactly the base members.
/// </summary>
public class TangibleArticleCommonModel : TangibleArticleCommonBase
{
}
