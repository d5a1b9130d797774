using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain;

namespace UserManagement.Domain.Entities
{
    /// <summary>
    /// One claim type and value attached to an AppGuard rule, with its own field and privacy
    /// permissions, approval, workflow state, sync and audit fields.
    /// </summary>
    public class AppGuardClaim : MainSubCategoryBaseEntity, IApprobationBase, ITransactionStatus, IDataSynchronization, IEmployeeBase
    {
         #region MainSubCategoryBaseEntity Member
        /// <summary>
        /// Declared here along with its key, while AppGuard takes both from
        /// MainSubCategoryBaseEntity.
        /// </summary>
        public Subcategory? Subcategory { get; set; }


        /// <summary>
        /// Foreign Key referencing to Subcategory table
        /// </summary>
        public Guid? SubcategoryId { get; set; }
        #endregion
        /// <summary>
        /// Fixed per entity type and one above AppGuard's 242802; changing it moves every stored
        /// claim to a different key.
        /// </summary>
        public override int ConsentKey => 242803;
        /// <summary>
        /// Unlike ExtendedData on AppGuard, this one is a jsonb column, so only valid JSON can be
        /// stored.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// Settable per row, with no rule in this class for when it changes.
        /// </summary>
        public int Version { get; set; }

        #region Audit Properties

        /// <summary>
        /// Foreign Key referencing to AppGuard
        /// </summary>
        public AppGuard? AppGuard { get; set; }

        /// <summary>
        /// Foreign Key referencing to AppGuard
        /// </summary>
        public Guid? AppGuardId { get; set; }


        /// <summary>
        /// ClaimType.
        /// </summary>
        public string? ClaimType { get; set; }

        /// <summary>
        /// ClaimValue.
        /// </summary>
        public string? ClaimValue { get; set; }


        /// <summary>
        /// Stored as jsonb; these permissions belong to the claim and are kept apart from the
        /// FieldPermissions on its parent AppGuard.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? FieldPermissions { get; set; }

        [Column(TypeName = "jsonb")]
        public string? PrivacyPermissions { get; set; }
        #endregion //Audit Properties
        /// <summary>
        /// Held as a plain string with no concurrency attribute on it.
        /// </summary>
        public string? ConcurrencyStamp { get; set; }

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
        /// The database assigns this identity value on insert, so a value set in code before saving
        /// is not used.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }
        #endregion

        # region IEmployeeBase
        public Employee? CreatedByEmployee { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Typed as Employee although its key is CreatedByEmployerId, the same way as on AppGuard.
        /// </summary>
        public Employee? CreatedByEmployer { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Employee? ModifiedByEmployee { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Employee? ModifiedByEmployer { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

        #region Delta Properties


        /// <summary>
        /// Boolean Flag indicating Delta Serve
        /// </summary>
        public bool IsDeltaServe { get; set; }

        #endregion //Delta Properties
    }
}
