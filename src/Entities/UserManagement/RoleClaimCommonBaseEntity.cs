/*
 * Defines the role-claim record in the same four shapes as the relationship types, built on
 * ASP.NET Core Identity's IdentityRoleClaim<Guid>. That type already supplies an int Id, the role
 * id, and the claim type and value. Because it takes the single base-class slot, the sub-category,
 * location, sequence, name, title, flag and timestamp members are declared inline in
 * RoleClaimCommonBase. A separate Guid identity is exposed only through the IKey and IRoleClaim
 * interfaces. RoleClaimCommon adds ForeignKey navigations, RoleClaimCommonDto mirrors them as
 * short DTOs, and the short DTO and model add nothing.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    /// <summary>
    /// Implements IEmployeeBase but not IUserBase or the consent-path interfaces. It therefore has
    /// no proposer, transaction or object consent columns and no user audit ids.
    /// </summary>
    public abstract class RoleClaimCommonBase : IdentityRoleClaim<Guid>,
                                                IRoleClaim,
                                                ITime,
                                                ITransitRoute,
                                                ICorrelation,
                                                ITransactionStatus,
                                                IStateFul,
                                                IApprobationBase,
                                                IVersion,
                                                IEmployeeBase
    {
        /// <summary>
        /// A fixed literal rather than a ConsentList member, and a plain property rather than an
        /// override. The empty setter throws away assigned values, so it always reads the same
        /// number.
        /// </summary>
        public int ConsentKey { get => 10770; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable, so an unset value is saved as DateTime.MinValue.
        /// EndDateTime, TimeDuration and Delay are optional and stay null unless set.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }


        #region CommonMetaInfo

        /// <summary>
        /// Raw JSON text kept in a jsonb column; serialising and parsing it is up to the caller.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion

        #region ITransitRoute

        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion

        #region ITransactionStatus

        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }


        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region IStateFul

        public Certification Certification { get; set; }

        #endregion

        #region IApprobationBase

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region IDataSynchronization

        /// <summary>
        /// Identity columns filled by the database on insert. A value left at 0 is replaced and
        /// read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion



        #region IEmployeeBase

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
        #region IMainSubCategoryBaseEntityBase

        /// <summary>
        /// Declared here rather than inherited. RoleClaimCommon's SubCategory navigation binds to
        /// it by name.
        /// </summary>
        public Guid? SubCategoryId { get; set; }


        #endregion

        #region IMainBaseEntity

        /// <summary>
        /// NpgsqlPoint maps to a PostgreSQL point; null means no location is stored.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? Location { get; set; }

        public int SeqNo { get; set; }

        public string? Name { get; set; }
        public int? NameLingoKey { get; set; }

        public string? Title { get; set; }
        public int? TitleLingoKey { get; set; }

        #endregion

        #region IOperational

        /// <summary>
        /// Defaults to false, so a new claim is inactive until this is set.
        /// </summary>
        public bool IsActive { get; set; }

        #endregion

        #region ISuspendable

        /// <summary>
        /// Plain bools that default to false: a new claim is not default, binned, deleted or locked
        /// unless set.
        /// </summary>
        public bool Default { get; set; }
        public bool IsBin { get; set; }
        public bool Deleted { get; set; }
        public bool IsLock { get; set; }

        #endregion

        #region IBaseEntity

        /// <summary>
        /// CreatedOn is non-nullable and has no default here, so it must be assigned or it saves as
        /// DateTime.MinValue. ModifiedOn stays null until set.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }

        #endregion

        #region IKey

        /// <summary>
        /// IdentityRoleClaim&lt;Guid&gt; already defines a public int Id. The Guid id therefore
        /// lives in this explicit IKey implementation, reachable only through an IKey-typed
        /// reference.
        /// </summary>
        Guid IKey.Id { get; set; }
        /// <summary>
        /// Forwards both ways to IKey.Id, so IRoleClaim and IKey callers share one Guid. For
        /// example, setting it through IRoleClaim and reading it through IKey returns the same
        /// value, while the int Id is left alone.
        /// </summary>
        Guid IRoleClaim.Id { get => ((IKey)this).Id; set => ((IKey)this).Id = value; }

        #endregion
    }

    /// <summary>
    /// Navigations bind by name to the inherited ids. There are no consent or user navigations
    /// because the base has no such ids.
    /// </summary>
    public class RoleClaimCommon : RoleClaimCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }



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
    /// Short-DTO counterparts of RoleClaimCommon's navigations, under the same names, alongside all
    /// base scalars.
    /// </summary>
    public class RoleClaimCommonDto : RoleClaimCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing: only the inherited scalar columns.
    /// </summary>
    public class RoleClaimCommonShortDto : RoleClaimCommonBase
    {
    }

    /// <summary>
    /// Same shape as RoleClaimCommonShortDto.
    /// </summary>
    public class RoleClaimCommonModel : RoleClaimCommonBase
    {
    }
}
