/*
 * Full status shape built on MainSubCategoryBaseEntity and IStatus rather than on a DTO base. It
 * pairs each related record, such as state, consents, employees and users, with a nullable Guid
 * id. It also adds classification flags, phase and completion figures, JSON extension data,
 * approval data and sync settings. No ConsentKey override appears here, so the base decides its
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net.Mail;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public class StatusDto
        : MainSubCategoryBaseEntity, IStatus
    {
        public int StatusCode { get; set; }

        public ConsentShortDto ProposerConsent { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public StateShortDto State { get; set; }

        /// <summary>
        /// StateId and CurrentStateId are separate nullable ids, and the nested State object has no
        /// attribute tying it to either one.
        /// </summary>
        public Guid? StateId { get; set; }

        public Guid? CurrentStateId { get; set; }

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Nullable flags: null means unset, which is distinct from false, and nothing prevents
        /// several flags from being true at once.
        /// </summary>
        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Phase Phase { get; set; }

        public decimal CompletionPercentage { get; set; }

        /// <summary>
        /// jsonb column, so the string must be valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        ///It refers APPROVE/ REJECT in a Client's place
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
        /// Defaults to true, as in CommStatusDto and StateDto.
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
