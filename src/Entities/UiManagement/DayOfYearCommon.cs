using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UiManagement
{
    /// <summary>
    /// Represents a base entity with various attributes related to day of the year.
    /// Inherits from <see cref="MainSubCategoryBaseEntity"/> and implements <see cref="IDayOfYear"/>.
    /// </summary>
    public abstract class DayOfYearCommonBase : MainSubCategoryBaseEntity, IDayOfYear
    {
        /// <summary>
        /// Gets the consent key for the UI Management component with a specific transaction type.
        /// </summary>
        public override int ConsentKey { get => 20521; set { } }

        /// <summary>
        /// Gets or sets the unique identifier for the subcategory type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the day number.
        /// </summary>
        public int DayNumber { get; set; }

        /// <summary>
        /// Gets or sets the path to the image associated with the day.
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the icon associated with the day.
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Gets or sets the infographic type for the day.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the extended data for the day.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the action associated with the day.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the event associated with the day.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the activity associated with the day.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the contract associated with the day.
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the current state for the day.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the current status of the day.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the current communication status of the day.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Gets or sets the certification for the day.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the day is required.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the day is approved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the date and time when the day was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the employee who approved the day.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the employer who approved the day.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        #region DatasyncProps
        /// <summary>
        /// Gets or sets the version number, auto-incremented by the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the synchronization ID, auto-incremented by the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the day is broadcast.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets or sets the timestamp for the day.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the day is downloaded.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the day is delta served.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the user who created the day.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the user who modified the day.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the employee who created the day.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the employer who created the day.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the employee who modified the day.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the employer who modified the day.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// Represents a common day of the year entity with various relationships.
    /// </summary>
    public class DayOfYearCommon : DayOfYearCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at ISubCategory, so each needs its own
        /// ForeignKey name. Without it, convention cannot tell which key column belongs to which
        /// navigation.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Action, Event, Activity and Contract are optional because each key Id is a nullable
        /// Guid. A null Id means no linked record.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are separate links. CurrentState is a plain integer
        /// with no navigation, and it defaults to 0.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval by employee and approval by employer are separate optional links. IsApproved
        /// and ApprovedOn are stored apart from both.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creator and modifier links repeat IUser, IEmployee and IEmployer. The key names keep the
        /// six audit relationships apart.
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
    }

    /// <summary>
    /// Represents a data transfer object for common day of the year entity details.
    /// </summary>
    public class DayOfYearCommonDto : DayOfYearCommonBase
    {
        /// <summary>
        /// Mirrors DayOfYearCommon's navigations by name, swapping each interface type for its
        /// short DTO. ConsentKey and the generated Version and SyncId columns come from the base as
        /// well.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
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
    /// Short and model forms add nothing to the base. They carry the scalar fields and key Ids but
    /// no related records, and ConsentKey still returns the fixed value.
    /// </summary>
    public class DayOfYearCommonShortDto : DayOfYearCommonBase { }
    public class DayOfYearCommonModel : DayOfYearCommonBase { }
}
