/*
 * Continent rows and their DTO and model shapes share the columns of ContinentBase and the same
 * list of path and route interfaces. Continent adds EF Core navigations to a privacy policy, three
 * consents and four status-manager records, each found through the id named in its ForeignKey
 * attribute. ContinentDto holds short DTOs in those places, and ContinentShortDto and
 * ContinentModel add nothing.
 */
using MassTransit;

using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

using StatusManager = Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
	/// <summary>Cotinent</summary>
	public class Continent : ContinentBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, IMassTransitRoute
	{
		/// <summary>
		/// Only Continent overrides ConsentKey here; the DTO and model classes keep whatever they
		/// inherit.
		/// </summary>
		public override int ConsentKey { get { return 60705; } } //CONF, Domain, WorldAtlas ,Continent, 19, 08, 1998, 12:03, Mo      

		[ForeignKey("PrivacyPolicyId")]
        public PrivacyPolicy PrivacyPolicy { get; set; }

		[ForeignKey("ProposerConsentId")]
		public Consent ProposerConsent { get; set; }

		[ForeignKey("TransactionConsentId")]
        public Consent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        /// <summary>
        /// The status-manager types are reached through the StatusManager alias, so Action here is
        /// the entity and is not confused with System.Action.
        /// </summary>
        [ForeignKey("ActionId")]
        public StatusManager.Action Action { get; set; }

        [ForeignKey("EventId")]
        public StatusManager.Event Event { get; set; }

        [ForeignKey("ActivityId")]
        public StatusManager.Activity Activity { get; set; }

        [ForeignKey("ContractId")]
        public StatusManager.Contract Contract { get; set; }
    }

    /// <summary>ContinentDto</summary>
    public class ContinentDto : ContinentBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, IMassTransitRoute
	{
        public PrivacyPolicyShortDto PrivacyPolicy { get; set; }

        public ConsentShortDto ProposerConsent { get; set; }

        public ConsentShortDto TransactionConsent { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public StatusManager.ActionShortDto Action { get; set; }

        public StatusManager.EventShortDto Event { get; set; }

        public StatusManager.ActivityShortDto Activity { get; set; }

        public ContractShortDto Contract { get; set; }
    }

    /// <summary>ContinentShortDto</summary>
    public class ContinentShortDto : ContinentBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, IMassTransitRoute
    {
    }

    /// <summary>ContinentModel</summary>
    public class ContinentModel : ContinentBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, IMassTransitRoute
	{

	}
}
