/*
 * Overhead records come in four kinds of type: an abstract base of scalar columns and foreign-key
 * ids, a persisted entity that adds navigation properties, a DTO for transport, and a short DTO
 * and model that add nothing. The base holds one flat row covering cost figures, scheduling,
 * message routing, state references, approval and synchronisation flags. OverheadCommon ties each
 * id to a navigation property through a ForeignKey attribute. OverheadCommonDto carries short DTO
 * summaries under the same property names, so the two can be matched by name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{

    /// <summary>
    /// A record of overhead base
    /// </summary>
    public abstract class OverheadCommonBase : MainSubCategoryBaseEntity, IOverhead
    {
        /// <summary>
        /// The getter always returns 70040 and the setter discards whatever is assigned, so loading
        /// or mapping another value into ConsentKey leaves it unchanged. The overhead distribution
        /// base returns 70041, so the two record kinds report different keys.
        /// </summary>
        public override int ConsentKey { get => 70040; set { } }

        /// <summary>
        /// These ids are nullable, so an overhead can exist without a subcategory type or a
        /// currency; the matching navigation properties are declared on OverheadCommon.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CurrencyId { get; set; }

        public int FiscalYear { get; set; }

        public string BarcodeValue { get; set; }

        /// <summary>
        /// Unit of costs, profits total amount multiplier
        /// </summary>
        public Guid ScaleBaseId { get; set; } 

        /// <summary>
        /// ScaleBaseId above is the only non-nullable id in this base, so every overhead carries a
        /// scale base id. ScaleUnit and NumberQuantity are plain ints that read as zero until they
        /// are set.
        /// </summary>
        public int ScaleUnit { get; set; }  

        /// <summary>
        /// Unlike ScaleUnit and NumberQuantity, UnitValue is nullable, so code that reads it must
        /// handle a missing value.
        /// </summary>
        public int? UnitValue { get; set; }
        
        public int NumberQuantity { get; set; } 

        /// <summary>
        /// The normal, maximum and minimum amounts are independent decimals. Nothing in these
        /// classes checks that MinExpenseAmount ≤ NormalExpenseAmount ≤ MaxExpenseAmount, so code
        /// that relies on that order must check it itself.
        /// </summary>
        public decimal NormalExpenseAmount { get; set; }

        public decimal MaxExpenseAmount { get; set; }

        public decimal MinExpenseAmount { get; set; }

        /// <summary>
        /// Is a fixed variable overhead
        /// </summary>
        public bool? IsFixedOverhead { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }

        /// <summary>
        /// Each consent id sits next to a separate id for what it covers: ProposerConsentId with
        /// ProposerId, TransactionConsentId with TransactionId, and ObjectConsentId with ObjectId.
        /// Only the consent ids get navigation properties in OverheadCommon.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// The Column attribute maps ExtendedData to a PostgreSQL jsonb column, and PostgreSQL
        /// rejects text that is not valid JSON for that type, so writers must store well-formed
        /// JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }


        //-- TransitRoute begin--
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// Headers is a single string, so any structure inside it is left to the code that writes
        /// and reads it.
        /// </summary>
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// The attribute tags the value with the custom data type name timestamptz, which is the
        /// PostgreSQL name for a timestamp with time zone.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        //-- TransitRoute end--

        //-- SagaMessageType base--
        public int? AccountingKey { get; set; }

        /// <summary>
        /// The parent and own correlation ids are separate nullable Guids, so a record can carry
        /// both links, either one, or neither.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }
        //-- SagaMessageType base--

        //-- StateFul begin for bookables --
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a plain int with no navigation, next to the nullable status ids below,
        /// and it reads as zero until set.
        /// </summary>
        public int CurrentState { get; set; }  

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }
        //-- StateFul end for bookables --

        //-- ScheduleDimension begin--
        public int Year { get; set; }
        /// <summary>
        /// Year is the only required schedule field. The others are nullable, so a schedule may fix
        /// any subset of day, week, hour, minute, interval, frequency, cron expression, month and
        /// weekday.
        /// </summary>
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// The property has the same name as the System.DayOfWeek type. Inside these classes, C#
        /// resolves the bare name DayOfWeek to the type where a type is expected and to this
        /// property where a value is expected.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        //-- ScheduleDimension end--

        //-- ApprobationBase begin--
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsRequisite and IsApproved are nullable, so "not yet decided" (null) can be told apart
        /// from false.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        //-- ApprobationBase end--

        //-- DataSynchronizationBase begin--
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int Version { get; set; }

        /// <summary>
        /// The `new` modifier on Version above hides an inherited member of the same name, so code
        /// that holds the record through a base-type reference reads the inherited Version, not
        /// this one. Version and SyncId are both marked as database-generated identity values, so
        /// Entity Framework lets the database assign them on insert instead of sending values set
        /// in code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        //Broadcasts recorded state changes
        public bool IsBroadcast { get; set; }

        //The record change timestamp from peers 
        public DateTime Timestamp { get; set; }

        //The record clients are requested a delta data download 
        public bool IsDownload { get; set; }

        //A delta (missing changes) data to serve to clients
        public bool IsDeltaServe { get; set; }
        //-- DataSynchronizationBase end--

        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// The creation and modification audit ids come in user, employee and employer forms, all
        /// nullable, so a change can be recorded against any mix of them.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }



    /// <summary>
    /// Each navigation property below is bound to its id by the string in its ForeignKey attribute.
    /// That string must match the id property's name exactly, so renaming an id without updating
    /// the string breaks the pairing.
    /// </summary>
    public class OverheadCommon : OverheadCommonBase, IMainSubCategoryBaseEntity, IBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        /// <summary>
        /// ScaleBase is nullable although ScaleBaseId is not, so the navigation can be unloaded
        /// even though the id always has a value.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// CurrentState has no navigation here; only the status and comm status ids are bound to
        /// related records.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// The audit navigations mirror the audit ids of the base one for one: user, employee and
        /// employer for creation and modification, and employee and employer for approval.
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
    /// The DTO repeats each navigation of OverheadCommon under the same name, but as a short DTO
    /// summary, so code copying between the two can match properties by name. These properties are
    /// declared without ?, unlike the entity's navigations.
    /// </summary>
    public class OverheadCommonDto : OverheadCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
  
    }


    /// <summary>
    /// The short DTO and the model below carry only the base fields, with no summaries of related
    /// records.
    /// </summary>
    public class OverheadCommonShortDto : OverheadCommonBase
    {

    }
      
    
    public class OverheadCommonModel : OverheadCommonBase
    {

    }

}
