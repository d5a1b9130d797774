/*
 * Defines the shared set of stored fields for a salary payment record, as an abstract base over
 * MainSubCategoryBaseEntity that also fulfils ISalaryPayment. Related records appear only as
 * nullable Guid keys, never as object references. The fields fall into groups: employer, employee
 * and booking links; pay amounts; a start and end time window; message routing values; correlation
 * and tracking ids; approval state; sync metadata; and audit keys. The consent key is fixed by the
 * class and cannot be changed from outside.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SalaryManagement
{
    public abstract class SalaryPaymentCommonBase : MainSubCategoryBaseEntity, ISalaryPayment
    {
        /// <summary>
        /// Always reads 30500, and the empty setter throws away any assigned value, so a mapper or
        /// materializer that writes this property leaves it unchanged.
        /// </summary>
        public override int ConsentKey
        {
            get { return 30500; }
            set { }
        }
    
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? EmployerId { get; set; }
        public Guid? EmployeeId { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }
        public Guid? CurrencyId { get; set; }
        
        
        /// <summary>
        /// Both amounts are non-nullable decimals, so a record that never sets them holds 0 rather
        /// than null; IsMonthly is nullable and so has three states: true, false or unset.
        /// </summary>
        public decimal HourlyRate { get; set; }
        public decimal GrossSalary { get; set; }
        public bool? IsMonthly { get; set; }



        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
       

        /// <summary>
        /// StartDateTime is required, while EndDateTime may be null to leave the window open-ended.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        public string HLCTimeZone { get; set; }
        public Int32? NumberOfSlots { get; set; }
        public Int32? NumberOfShifts { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        /// <summary>
        /// Stored as a jsonb column, but held here as a raw string, so nothing in this class parses
        /// or checks its contents.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <summary>
        /// These routing values are plain strings and an optional priority, with Headers kept as
        /// one string rather than a collection; none of them is validated here.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public Int32? Priority { get; set; }
        public string ReplyToQueue { get; set; }

      //Persistence Parameters
        public bool? IsPersisted {get; set; }


        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public Int32? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// A plain int with no enum, so an unset record reads state 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as database-generated identity values, so the store
        /// supplies them when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Unlike the other date fields, Timestamp carries no timestamptz attribute and is
        /// non-nullable, so it defaults to DateTime.MinValue when not set.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }


        /// <summary>
        /// Creation and modification are each recorded as a pair of keys, one for an employee and
        /// one for an employer, and either or both may be null.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    
}
