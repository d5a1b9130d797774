using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain;

namespace UserManagement.Domain.Entities
{
    /// <summary>
    /// Access rule for one application, controller and action, with the roles allowed through and
    /// whether sign-in is needed; carries approval, workflow state, sync and audit fields.
    /// </summary>
    public class AppGuard : MainSubCategoryBaseEntity, IApprobationBase, ITransactionStatus, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// Fixed per entity type, and distinct from the 242803 used by AppGuardClaim; changing it
        /// moves every stored rule to a different key.
        /// </summary>
        public override int ConsentKey => 242802;
        public string? ExtendedData { get; set; }
        public int Version { get; set; }
        /// <summary>
        /// Separate from the fixed ConsentKey above, this one is settable per row.
        /// </summary>
        public int EntityConsentKey { get; set; }

        /// <summary>
        /// The three names together pick out the resource this rule guards; a null leaves that
        /// level unset.
        /// </summary>
        public string? ApplicationName { get; set; }

        public string? ControllerName { get; set; }

        public string? ActionName { get; set; }

        //the value of which will contain only role names that are allowed to access the resource.
        public string? Roles { get; set; }

        /// <summary>
        /// 1 for Anonymous 2 for Authenticated
        /// </summary>
        public int AuthenticationType { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so the string must hold valid JSON or the write is
        /// refused.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? FieldPermissions { get; set; }

        [Column(TypeName = "jsonb")]
        public string? PrivacyPermissions { get; set; }

        #region Transactional Properties

        /// <summary>
        /// Foreign Key referencing to State table
        /// </summary>
        public State? CurrentState { get; set; }

        /// <summary>
        /// Foreign Key referencing to State table
        /// </summary>
        public Guid? CurrentStateId { get; set; }

        /// <summary>
        /// Foreign Key referencing to Status table
        /// </summary>
        public Status? CurrentStatus { get; set; }

        /// <summary>
        /// Foreign Key referencing to Status table
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Foreign Key referencing to CommStatus table
        /// </summary>
        public CommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Foreign Key referencing to CommStatus table
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }


        #endregion //Transactional Properties

        #region Approval Properties

        /// <summary>
        /// Foreign Key referencing to Employee table
        /// </summary>
        public Employee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Foreign Key referencing to Employee table
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Foreign Key referencing to Employer table
        /// </summary>
        public Employer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Foreign Key referencing to Employer table
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Date and time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Boolean Flag indicating Approval Status
        /// </summary>
        public bool IsApproved { get; set; }

        /// <summary>
        /// Boolean Flag indicating Default Status
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Boolean Flag indicating Lock Status
        /// </summary>
        public bool IsLock { get; set; }

        #endregion //Is Approved Properties

        #region IDataSynchronization
        public int ChangeId { get; set; }

        /// <summary>
        /// The database assigns this on insert, so any value set in code before saving is not used.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }
        #endregion

        # region IEmployeeBase
        /// <summary>
        /// CreatedByEmployer is typed as Employee here, not Employer, unlike ApprovedByEmployer.
        /// </summary>
        public Employee? CreatedByEmployee { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Employee? CreatedByEmployer { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Employee? ModifiedByEmployee { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Employee? ModifiedByEmployer { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

        #region Delta Properties

        /// <summary>
        /// Takes part in delta serving of changed records.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        #endregion //Delta Properties
    }
}
