/*
 * Full state shape built on StateCommonDto. It holds a state code, proposer and object consent
 * links, description and display fields, phase, JSON extension data, sync settings and employee
 * creator and modifier references. No ConsentKey override appears here, so the value comes from
 * the base. Unlike CommStatusDto and StatusDto, it has no approval or user fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public class StateDto
         : Entities.StateManagement.StateCommonDto
    {
        public int StateCode { get; set; }


        public ConsentShortDto ProposerConsent { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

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
        /// jsonb column, so ExtendedData must be valid JSON text when saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// True by default, so new states are flagged for broadcast.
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
    }
}
