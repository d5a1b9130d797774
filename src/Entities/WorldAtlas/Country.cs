/*
 * Country rows keep their columns and ids in CountryBase. Country adds EF Core navigations to its
 * continent, privacy policy, three consents and four status-manager records, each resolved through
 * the id named in its ForeignKey attribute. CountryDto replaces those navigations with short DTOs,
 * while CountryShortDto and CountryModel carry only the base columns. The StatusManager alias
 * qualifies Action so that it is not read as System.Action.
 */
using MassTransit;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using StatusManager = Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public abstract class CountryBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, IMassTransitRoute
    {
        /// <summary>
        /// Country overrides this with the same value, so the key reads the same through either
        /// type.
        /// </summary>
        public override int ConsentKey { get { return 60706; } } //CONF, Domain, WorldAtlas, Country, 21, 12, 1911, 18:06, Th

        /// <summary>
        /// ContinentId is nullable, so Country.Continent is an optional relation.
        /// </summary>
        public Guid? ContinentId { get; set; }

        public string Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public string Message { get; set; }

        public int? MessageLingoKey { get; set; }

        /// <summary>
        /// The numeric code is a non-nullable decimal, so a new row stores zero until it is set.
        /// The alpha codes below are strings with no length or case rule.
        /// </summary>
        public decimal CountryNumericCode { get; set; }

        public string CountryAlpha2Code { get; set; }

        public string CountryAlpha3Code { get; set; }

        /// <summary>
        /// Population and AreaInKm are nullable decimals, so unknown values stay null instead of
        /// zero.
        /// </summary>
        public decimal? Population { get; set; }

        public decimal? AreaInKm { get; set; }

        public bool IsEuropeanUnion { get; set; }

        /// <summary>
        /// PrivacyPolicyId is non-nullable, which makes Country.PrivacyPolicy a required relation;
        /// the consent ids below are nullable, so their relations are optional.
        /// </summary>
        public Guid PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// These routing values are stored as given and each may be null; these classes neither
        /// fill nor check them.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// These are the ids behind the status-manager navigations in Country. All four are
        /// nullable, so any of the links may be absent.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
    }

    public class Country : CountryBase
    {
        public override int ConsentKey { get { return 60706; } } //CONF, Domain, WorldAtlas, Country, 21, 12, 1911, 18:06, Th

        [ForeignKey("ContinentId")]
        public Continent Continent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public PrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public Consent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public StatusManager.Action Action { get; set; }

        [ForeignKey("EventId")]
        public StatusManager.Event Event { get; set; }

        [ForeignKey("ActivityId")]
        public StatusManager.Activity Activity { get; set; }

        [ForeignKey("ContractId")]
        public StatusManager.Contract Contract { get; set; }
    }

    public class CountryDto : CountryBase
    {
        /// <summary>
        /// The continent appears as ContinentShortDto, which adds nothing to ContinentBase, so the
        /// navigations declared on Continent are not carried.
        /// </summary>
        public ContinentShortDto Continent { get; set; }

        public PrivacyPolicyShortDto PrivacyPolicy { get; set; }

        public ConsentShortDto ProposerConsent { get; set; }

        public ConsentShortDto TransactionConsent { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }

        public StatusManager.ActionShortDto Action { get; set; }

        public StatusManager.EventShortDto Event { get; set; }

        public StatusManager.ActivityShortDto Activity { get; set; }

        public ContractShortDto Contract { get; set; }
    }

    public class CountryShortDto : CountryBase
    {
    }

    public class CountryModel : CountryBase
    {
    }
}
