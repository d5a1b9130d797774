using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    /// <summary>
    /// Represents the employee claim
    /// </summary>
    public class EmployeeClaimCommonBase : UserClaimCommonBase, IUserClaim
    {
        /// <summary>
        /// Gets the consent key with the override 
        /// modifier as inherited from the parent
        /// class 
        /// Key is interpreted as [AppId + Tabid]
        /// </summary>
        public override int ConsentKey { get => 10784; set { } }
        #region Properties

        /// <summary>
        /// Gets or sets the employeeClaimTypeId
        /// </summary>
        public Guid? EmployeeClaimTypeId { get; set; }

        /// <summary>
        /// Gets or sets the Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the privacy policy applicable to the employee claim
        /// This can be null for employee claims associated to schedules or processes where there is no need to specify rights
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the Start Date Time for the task
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets the End Date Time for the task
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Gets or sets the time duration 
        /// The time duration in minutes, means a schedulable task 
        /// which is relative to the time of the calendar - in that 
        /// the utc time will be calculated depending on 
        /// the timezone of the employee/member calendar.
        /// This is particularly needed to help make the calculation 
        /// with respect to the local time of an action to 
        /// determine the suitable time switch to the next day of the calendar.
        /// Essentially, it has to set relative to each schedule id 
        /// and time alignment done in relation to each timezone and utc. 
        /// But then universal tasks can be set in UTC.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Gets or sets the no of slots
        /// The number of slots this is an additional counter
        /// for the no of bookings.
        /// This can be limited since the DiaryM
        /// </summary>
        public int? NumberOfSlots { get; set; } = null;

        /// <summary>
        /// Gets or sets the number of shimmers
        /// The was initially machine but engineered shimmer. It is a repetitive job 
        /// from a machine that does a particular job and shows its status in a block - 
        /// Eg the machine may do something 1000 of times day
        /// </summary>
        public int? NumberOfShifts { get; set; } = null;

        /// <summary>
        /// Gets or sets the No of Floats, 
        /// Where used the 
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Gets or sets the ParentCorrelationId
        /// </summary>
        [Column(TypeName = "uuid")]
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// Gets or sets the Correlation Id
        /// </summary>
        public Guid? CorrelationId { get; set; }
        /// <summary>
        /// Gets or sets the TrackingNumber
        /// </summary>
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// Gets or sets the ActionId
        /// </summary>
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Gets or sets the EventId
        /// </summary>
        public Guid? EventId { get; set; }
        /// <summary>
        /// Gets or sets the ActivityId
        /// </summary>
        public Guid? ActivityId { get; set; }
        /// <summary>
        /// Gets or sets the ContractId
        /// </summary>
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Gets or sets the current State
        /// </summary>
        public int CurrentState { get; set; }
        /// <summary>
        /// Gets or sets the CurrentStatusId
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// Gets or sets the current Communication Status
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Gets or sets the certification
        /// </summary>
        public Certification Certification { get; set; }
        /// <summary>
        /// Gets or sets the isRequisite flag.
        /// This flag is important and essential to flow 
        /// </summary>
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Gets or sets the isApproved
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Gets or sets the Approved On
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Gets or sets the approved by employee id.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the approved by employer id.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Gets or sets the data synchronization version
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Gets or sets the data synchronization sync id
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Gets or sets the flag to indicate a broadcast request 
        /// to be made
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Gets or sets the flag to indicate a download request 
        /// to be made
        /// </summary>
        public bool IsDownload { get; set; }
        /// <summary>
        /// Gets or sets the flag to indicate a delta serve request 
        /// to be made
        /// </summary>
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Gets or sets the employee who created the context record
        /// for employee related operations.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the employer who created the context 
        /// record for employer related operations.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// Gets or sets the employee who last modified the context record
        /// for employee related operations.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the employer who last modified the context 
        /// record for employer related operations.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
}
