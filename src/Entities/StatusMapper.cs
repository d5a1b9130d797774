/*
 * Describes one status mapping record. It links an item to its current and transition-to state,
 * status and communication status, and to its action, event, activity, contract and two linking
 * keys. An abstract base holds the ids and scalar data. StatusMapper adds Entity Framework
 * navigations over those ids, StatusMapperDto replaces them with DTO-typed properties, and
 * StatusMapperShortDto reuses the DTO as it is. All three shapes share ConsentKey 29201 from the
 * base.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.StatusManager;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities
{
    public abstract class StatusMapperBase
        : MainSubCategoryBaseEntity,
          ITransactionStatus,
          IProposerConsentPath,
          IObjectConsentPath
    {
        /// <summary>
        /// Get-only override, so ConsentKey is 29201 for every mapper shape in this file.
        /// </summary>
        public override int ConsentKey { get => 29201; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public string? ImagePath { get; set; }

        public string? ICon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Explicit implementation of IStateFul.CurrentState. It is reachable only through an
        /// IStateFul reference, so it does not clash with the State or StateShortDto CurrentState
        /// properties that derived classes declare. NotMapped keeps this int out of the database
        /// schema; the persisted link is CurrentStateId.
        /// </summary>
        [NotMapped]
        int IStateFul.CurrentState { get; set; }

        /// <summary>
        /// Current and TransitionTo ids come in pairs for state, status and communication status.
        /// Each pair points at two rows of the same kind, and nothing here requires the two to
        /// differ.
        /// </summary>
        public Guid? CurrentStateId { get; set; }

        public Guid? TransitionToStateId { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? TransitionToStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Guid? TransitionToCommStatusId { get; set; }

        public decimal CompletionPercentage { get; set; }

        public string? MediaStatus { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// jsonb column, so the string must hold valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        public Certification Certification { get; set; }

        /// <summary>
        /// Version and SyncId are marked as generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Defaults to false here, unlike the status DTOs in this document, which default
        /// IsBroadcast to true.
        /// </summary>
        public bool IsBroadcast { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        public Guid? ActivityId { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId each reference a LinkingKey row, and StatusMapper resolves them
        /// through its LinkIn and LinkOut navigations.
        /// </summary>
        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }
    }

    /// <summary>
    /// Persisted mapper in which every navigation carries a ForeignKey naming its base id. Because
    /// all those ids are nullable Guids, each relation is optional.
    /// </summary>
    public class StatusMapper
        : StatusMapperBase
    {
        [ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        [ForeignKey("CurrentStateId")]
        public State CurrentState { get; set; }

        [ForeignKey("TransitionToStateId")]
        public State TransitionToState { get; set; }

        [ForeignKey("CurrentStatusId")]
        public Status CurrentStatus { get; set; }

        [ForeignKey("TransitionToStatusId")]
        public Status TransitionToStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public CommStatus CurrentCommStatus { get; set; }

        [ForeignKey("TransitionToCommStatusId")]
        public CommStatus TransitionToCommStatus { get; set; }

        [ForeignKey("CreatedByUserId")]
        public User CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public User ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public Employee CreatedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public Employee ModifiedByEmployee { get; set; }

        [ForeignKey("LinkInId")]
        public LinkingKey LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public LinkingKey LinkOut { get; set; }

        [ForeignKey("ActionId")]
        public StatusManager.Action Action { get; set; }

        [ForeignKey("EventId")]
        public Event Event { get; set; }

        [ForeignKey("ActivityId")]
        public Activity Activity { get; set; }

        [ForeignKey("ContractId")]
        public Contract Contract { get; set; }
    }

    /// <summary>
    /// Transfer shape that replaces entity navigations with short DTOs. The exceptions are
    /// CreatedByEmployee and ModifiedByEmployee, typed as IEmployee, and LinkIn and LinkOut, which
    /// keep the LinkingKey entity type.
    /// </summary>
    public class StatusMapperDto
        : StatusMapperBase
    {
        public ConsentShortDto ProposerConsent { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public StateShortDto CurrentState { get; set; }

        public StateShortDto TransitionToState { get; set; }

        public StatusShortDto CurrentStatus { get; set; }

        public StatusShortDto TransitionToStatus { get; set; }

        public CommStatusShortDto CurrentCommStatus { get; set; }

        public CommStatusShortDto TransitionToCommStatus { get; set; }

        [ForeignKey("CreatedByUserId")]
        public UserShortDto CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public UserShortDto ModifiedByUser { get; set; }

        /// <summary>
        /// Interface-typed, so any IEmployee implementation can be assigned here.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        public LinkingKey LinkIn { get; set; }

        public LinkingKey LinkOut { get; set; }
    }

    /// <summary>
    /// Inherits StatusMapperDto unchanged, so it carries the same nested objects as the full DTO.
    /// </summary>
    public class StatusMapperShortDto
        : StatusMapperDto
    {
    }
}
