/*
 * ActionBase holds the stored columns and foreign-key ids. Action adds the EF Core navigations
 * that those ids resolve to. ActionDto swaps the consent navigations for ConsentShortDto but keeps
 * LinkingKey as it is. ActionShortDto and ActionModel add nothing, so they carry only the base
 * columns.
 */
using MassTransit;
namespace Zennovik.Core.Domain.Entities.StatusManager
{
    public abstract class ActionBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, ILinkageKey
    {
        /// <summary>
        /// None of the subclasses overrides ConsentKey, so each of them reports this ConsentList
        /// value unchanged.
        /// </summary>
        public override int ConsentKey { get { return (int)ConsentList.Action; } } //CONF, Domain, StatusManager, Action, 05, 29, 1933, 00:56, Th

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public string ImagePath { get; set; }

        public string ICon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }
    }

    public class Action : ActionBase
    {
        /// <summary>
        /// Each ForeignKey attribute names a nullable Guid in ActionBase. All four relations are
        /// therefore optional, and the ids can be set without loading the related rows.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LinkInId")]
        public LinkingKey LinkIn { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LinkOutId")]
        public LinkingKey LinkOut { get; set; }
    }
    public class ActionDto : ActionBase
    {
        public ConsentShortDto ProposerConsent { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public LinkingKey LinkIn { get; set; }

        public LinkingKey LinkOut { get; set; }
    }
    public class ActionShortDto : ActionBase
    {
    }
    public class ActionModel : ActionBase
    {
    }
}
