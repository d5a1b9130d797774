/*
 * Holds the full data of a communication status: its consent key and code, proposer and object
 * consent links, the linked status, display fields, approval data, sync flags and creator and
 * modifier references. Each related record appears twice, as a nested short DTO and as a nullable
 * Guid id. Nothing here keeps the two in agreement, so code that fills one must also set the
 * other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public class CommStatusDto
         : Entities.StateManagement.CommStatusCommonDto, ICommStatus
    {
        /// <summary>
        /// The empty setter discards any assigned value, so reading ConsentKey always yields
        /// ConsentList.CommStatus cast to int, even after mapping or deserialization writes to it.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.CommStatus; set { } }

        public int CommStatusCode { get; set; }


        public ConsentShortDto ProposerConsent { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public StatusShortDto Status { get; set; }

        public Guid? StatusId { get; set; }

        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public string? ImagePath { get; set; }

        public string? ICon { get; set; }

        public InfographicType Infographic { get; set; }

        public Phase Phase { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the string must hold valid JSON for the database
        /// to accept it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Defaults to true, so a new instance is flagged for broadcast unless a caller clears it.
        /// </summary>
        public bool IsBroadcast { get; set; } = true;

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        // foreign keys
        public EmployeeShortDto CreatedByEmployee { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public EmployeeShortDto ModifiedByEmployee { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        public UserShortDto CreatedByUser { get; set; }

        public Guid? CreatedByUserId { get; set; }

        public UserShortDto ModifiedByUser { get; set; }

        public Guid? ModifiedByUserId { get; set; }
    }
}
