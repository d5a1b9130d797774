/*
 * Defines the holiday mapper record: an abstract base declaring its stored columns, and four
 * classes built on it. HolidayMapperCommon adds interface-typed navigation properties, each tied
 * by [ForeignKey] to a key column in the base. HolidayMapperCommonDto carries the same relations
 * as short DTOs, and the short DTO and model add nothing. The columns fall into groups for flags,
 * consent and party ids, PostgreSQL geometric location, time, message transit, tracking, schedule
 * parts, sync and approval. Unlike the holiday record, it also links an employer and an employee.
 */
using System;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Certification = Zennovik.Core.Domain.Enums.Certification;
using CountryCommonShortDto = Zennovik.Core.Domain.Entities.WorldAtlas.CountryCommonShortDto;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    #region Base entity
    /// <summary>
    /// Being abstract, it is used only through its subclasses, so a column added here appears on
    /// the entity, both DTOs and the model at once.
    /// </summary>
    public abstract class HolidayMapperCommonBase :
        MainSubCategoryBaseEntity,
        IHolidayMapper,
        IMainSubCategoryBaseEntityBase,
        IMainBaseEntity,
        IBaseEntity,
        IKey,
        INavigationAccessPath,
        IObjectConsentPath,
        ITransactionConsentPath,
        IProposerConsentPath,
        IBaseTracker,
        ICorrelation,
        ITrack,
        IVersion,
        IStateFul,
        ITimeDuration,
        ITime,
        IFlexDataRoute,
        ITransitRoute,
        IMassTransitRoute,
        ITransactionStatus,
        IScheduleDimension,
        IApprobationBase,
        IDataSynchronization,
        IEmployeeBase,
        IEntityProcessingBase
    {
        /// <summary>
        /// The getter always returns the same fixed number and the setter discards whatever is
        /// assigned, so every instance reports that key regardless of input.
        /// </summary>
        public override int ConsentKey { get => 90203; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CountryId { get; set; }
        /// <summary>
        /// Keys for the Employer and Employee navigations on HolidayMapperCommon.
        /// </summary>
        public Guid? EmployerId { get; set; }
        public Guid? EmployeeId { get; set; }
        /// <summary>
        /// The nullable flags are three-state: null means not set and is distinct from false.
        /// </summary>
        public bool? IsMondayized { get; set; }
        public bool? IsBankHolidayMapper { get; set; }
        public bool? IsNationalHolidayMapper { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Non-nullable, so an instance that never assigns it holds the enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }

        // Schedule
        public bool? IsSchedule { get; set; }
        public bool? IsRecurring { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Each consent id sits beside the id of a party (ProposerId, TransactionId, ObjectId).
        /// Only the consent ids have navigations on the entity; the party ids stay plain values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so the database rejects text that is not valid JSON
        /// when the row is written. ExtendedData below is stored the same way.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        // Geolocation column
        public NpgsqlPoint? StartLocation { get; set; }
        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type and NpgsqlLSeg to lseg, so Distance holds
        /// a segment with two end points rather than a single length.
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        // Time column
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable, so when unset it holds DateTime.MinValue, while the end,
        /// duration and delay can be left null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        // Meta data column
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        // Transit columns
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        // Accounting column
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        // Track column
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int that defaults to 0 and is kept apart from CurrentStatusId,
        /// which links a status record.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // Schedule/Enumerator column
        public int Year { get; set; }
        /// <summary>
        /// Year is required while the other schedule parts are nullable, so a row may fix only some
        /// of them. For example, DayOfMonth 25 with DayOfYear and WeekOfYear left null is a valid
        /// row, and a Year that is never assigned stays 0.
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
        /// <summary>
        /// Stored as text; nothing here parses or validates it.
        /// </summary>
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }

        // Sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version above and SyncId are marked as generated by the database on insert, so new
        /// instances leave them at default and take the stored values after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // Certification
        public Certification Certification { get; set; }
        /// <summary>
        /// Certification is a non-nullable enum taken from the Enums namespace through the alias
        /// above, while IsRequisite and IsApproved stay nullable.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Each of the approval, creation and modification steps has both an employee key and an
        /// employer key, matching the paired navigations on HolidayMapperCommon.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
    #endregion

    #region Dynamic Entity
    /// <summary>
    /// Each [ForeignKey] string must equal the name of the key property it pairs with, so a rename
    /// on one side only breaks the mapping.
    /// </summary>
    public class HolidayMapperCommon : HolidayMapperCommonBase,
        IMainSubCategoryBaseEntity,
        IMainSubCategoryBaseEntityBase,
        IMainBaseEntity,
        IBaseEntity,
        IKey
    {
        /// <summary>
        /// Two navigations of type ISubCategory with different keys form two separate relationships
        /// to subcategory records.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }

        /// <summary>
        /// Employer and Employee are the relations that set this entity apart from HolidayCommon.
        /// </summary>
        [ForeignKey("EmployerId")]
        public IEmployer Employer { get; set; }

        [ForeignKey("EmployeeId")]
        public IEmployee Employee { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consents are distinguished only by their key names.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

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
    }
    #endregion

    #region Dynamic Entity DTO
    /// <summary>
    /// Each navigation becomes a short DTO under the same property name as on the entity, while the
    /// key ids come from the base.
    /// </summary>
    public class HolidayMapperCommonDto : HolidayMapperCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CountryCommonShortDto Country { get; set; }
        public EmployerCommonShortDto Employer { get; set; }
        public EmployeeCommonShortDto Employee { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        // Optional
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        // Optional
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        // Optional
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        // Optional
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    #endregion

    #region Dynamic Entity Light Weight DTO
    /// <summary>
    /// Carries only the base's columns, with no related records attached.
    /// </summary>
    public class HolidayMapperCommonShortDto : HolidayMapperCommonBase
    {
    }
    #endregion

    #region Dynamic Entity Model
    public class HolidayMapperCommonModel : HolidayMapperCommonBase
    {
    }
    #endregion
}
