/*
 * Declares outward-facing views of a user-dial category: a DTO that adds related records as short
 * DTOs, plus a short DTO and a model that add nothing to the inherited base.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.UiManagement
{
    /// <summary>
    /// Every related record is a short DTO rather than a full entity. For example, UserDial is a
    /// UserDialCommonShortDto, which adds no navigation properties of its own, so serialized output
    /// stays one level deep for that link.
    /// </summary>
    public class UserDialCategoryCommonDto : UserDialCategoryCommonBase
    {
        #region Additional Props
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public UserDialCommonShortDto UserDial { get; set; }
        public CategoryCommonShortDto Category { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
    }
    #region Common Short DTO
    /// <summary>
    /// Empty subclass, so it exposes only the fields inherited from UserDialCategoryCommonBase and
    /// no related records.
    /// </summary>
    public class UserDialCategoryCommonShortDto: UserDialCategoryCommonBase
    {
    }
    #endregion
    #region Common Model
    public class UserDialCategoryCommonModel : UserDialCategoryCommonBase
    {
    }
    #endregion
}
