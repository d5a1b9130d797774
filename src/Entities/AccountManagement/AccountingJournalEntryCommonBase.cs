/*
 * Abstract base holding the scalar columns of an accounting journal entry, shared by the entity,
 * its DTO, the short DTO and the model so that all four expose the same fields. It carries no
 * navigation objects, only Guid? ids, so a null id means no related record. Database-generated
 * numbers, a fixed consent key and groups of fields for messaging, correlation, scheduling,
 * approval, synchronization and auditing all sit on the one row.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Zennovik.Core.Domain.Enums;
    /// <summary>
    /// Abstract, so only its subclasses are instantiated. It implements a long list of contracts
    /// whose members are the plain properties declared below.
    /// </summary>
    public abstract class AccountingJournalEntryCommonBase : MainSubCategoryBaseEntity, IAccountingJournalEntry, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IScheduleDimension, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Always reads 70007, and the empty setter discards any assignment, so every journal entry
        /// reports the same consent key.
        /// </summary>
        public override int ConsentKey { get => 70007; set { } }

        public Guid? SubcategoryTypeId {get;set;}
        /// <summary>
        /// Marked as identity-generated, so the database supplies this number when the row is
        /// inserted. Version and SyncId below carry the same marking.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int JournalEntryNo {get;set;}
        public Guid? CurrencyId {get;set;}
        public string ExternalReference {get;set;}
        /// <summary>
        /// Debit and credit are separate non-nullable decimals, both 0 on a new instance. The
        /// running balance after them is a third stored value and is not computed from them here.
        /// </summary>
        public decimal DebitAmount {get;set;}
        public decimal CreditAmount {get;set;}
        public decimal VoucherRunningBlance {get;set;}
        public string ImagePath {get;set;}
        public string Icon {get;set;}
        public InfographicType Infographic {get;set;}
        public Guid? PrivacyPolicyId {get;set;}
        public Guid? ProposerConsentId {get;set;}
        public Guid? ProposerId {get;set;}
        public Guid? TransactionConsentId {get;set;}
        public Guid? TransactionId {get;set;}
        public Guid? ObjectConsentId {get;set;}
        public Guid? ObjectId {get;set;}
        /// <summary>
        /// Mapped to a jsonb column, so the string must hold valid JSON for the database to accept
        /// it.
        /// </summary>
        [Column(TypeName = "jsonb")] public string ExtendedData {get;set;}
        /// <summary>
        /// Message routing details are kept as plain values on the entry: exchange, routing key,
        /// headers, type, priority, reply queue, persistence flag and expiry.
        /// </summary>
        public string ExchangeName {get;set;}
        public string RoutingKey {get;set;}
        public string Headers {get;set;}
        public string MessageType {get;set;}
        public int? Priority {get;set;}
        public string ReplyToQueue {get;set;}
        public bool? IsPersisted {get;set;}
        [DataType("timestamptz")] public DateTime? ExpirationTime {get;set;}
        public int? AccountingKey {get;set;}
        public Guid? ParentCorrelationId {get;set;}
        public Guid? CorrelationId {get;set;}
        public Guid? TrackingNumber {get;set;}
        public Guid? ActionId {get;set;}
        public Guid? EventId {get;set;}
        public Guid? ActivityId {get;set;}
        public Guid? ContractId {get;set;}
        /// <summary>
        /// CurrentState is a plain int stored alongside the two status ids. The numeric state and
        /// the linked status records are therefore kept independently.
        /// </summary>
        public int CurrentState {get;set;}
        public Guid? CurrentStatusId {get;set;}
        public Guid? CurrentCommStatusId {get;set;}
        /// <summary>
        /// Year is required, while the finer schedule fields and the recurrence settings below are
        /// nullable, so a null means that part is unspecified.
        /// </summary>
        public int Year {get;set;}
        public int? DayOfYear {get;set;}
        public int? WeekOfYear {get;set;}
        public int? DayOfMonth {get;set;}
        public int? HourOfDay {get;set;}
        public int? MinOfHour {get;set;}
        public bool? IsUnavailable {get;set;}
        public int? Interval {get;set;}
        public int? Occurrence {get;set;}
        public SchedulingFrequency? Frequency {get;set;}
        public string CronExpression {get;set;}
        public Month? MonthOfYear {get;set;}
        public System.DayOfWeek? DayOfWeek {get;set;}
        public Zennovik.Core.Domain.Enums.Certification Certification {get;set;}
        public bool? IsRequisite {get;set;}
        /// <summary>
        /// Approval is optional throughout: IsApproved, ApprovedOn and both approver ids are all
        /// nullable.
        /// </summary>
        public bool? IsApproved {get;set;}
        [DataType("timestamptz")] public DateTime? ApprovedOn {get;set;}
        public Guid? ApprovedByEmployeeId {get;set;}
        public Guid? ApprovedByEmployerId {get;set;}
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version {get;set;}
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId {get;set;}
        public bool IsBroadcast {get;set;}
        public DateTime Timestamp {get;set;}
        public bool IsDownload {get;set;}
        public bool IsDeltaServe {get;set;}
        public Guid? CreatedByUserId {get;set;}
        public Guid? ModifiedByUserId {get;set;}
        public Guid? CreatedByEmployeeId {get;set;}
        public Guid? CreatedByEmployerId {get;set;}
        public Guid? ModifiedByEmployeeId {get;set;}
        public Guid? ModifiedByEmployerId {get;set;}
    }
}
