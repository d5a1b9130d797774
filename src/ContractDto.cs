/*
 * Contract transfer shape with ConsentKey fixed to ConsentList.Contract. On top of its base it
 * adds proposer and object consent links, description text with its lingo key, and display fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public class ContractDto
        : Main_SubC_ApprobB_TransS_DSync_EmpBase_Dto
    {
        public override int ConsentKey { get => (int)ConsentList.Contract; set { } }

        /// <summary>
        /// The nested consent and ProposerConsentId are set independently, so mapping code must
        /// fill both for them to match.
        /// </summary>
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
    }
}
