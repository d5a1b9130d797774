/*
 * Contract keeps its columns and its two Consent navigations in one class, with no separate base
 * class.
 */
using Zennovik.Core.Domain.Contracts;
namespace Zennovik.Core.Domain.Entities.StatusManager
{
    public class Contract : Main_SubC_ApprobB_TransS_DSync_EmpBase
    {
        public override int ConsentKey { get { return (int)ConsentList.Contract; } } //CONF, Domain, StatusManager , Contract, 06, 09, 1939, 02:26, Th

        /// <summary>
        /// The ForeignKey attribute on the id names this navigation. The id is nullable, so the
        /// proposer consent is optional, and ObjectConsent below follows the same pattern.
        /// </summary>
        public Consent ProposerConsent { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsent")]
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public Consent ObjectConsent { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsent")]
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        public string ImagePath { get; set; }

        public string ICon { get; set; }

        public InfographicType Infographic { get; set; }
    }
}
