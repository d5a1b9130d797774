/*
 * Wizard entity contract that aggregates the shared base, navigation, consent, routing,
 * correlation, tracking, transaction, state, decision, approbation, synchronization, version and
 * employee contracts. It then adds consent-paired references, offering-type flags, visuals and a
 * privacy policy link. Every added member is nullable except Infographic.
 */
using MongoDB.Bson;
using System;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IWizard : IMainSubCategoryBaseEntityBase, IMainBaseEntity,
                        INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute,
                        ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul,
                        IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {

        Guid? WizardConsentId { get; set; }
        /// <summary>
        /// From here on, members carry an explicit public modifier, which interface members already
        /// have by default.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Answer, combination and client each come as a consent id paired with the entity id.
        /// </summary>
        public Guid? AnswerConsentId { get; set; }
        public Guid? AnswerId { get; set; }
        public Guid? CombinationConsentId { get; set; }
        public Guid? CombinationId { get; set; }
        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        public bool? IsTicket { get; set; }
        public bool? IsOffer { get; set; }
        public bool? IsHire { get; set; }
        public bool? IsWizard { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable, so it reads as InfographicType.None, which is zero, when unset.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public bool? IsSkill { get; set; }
        public bool? IsTransportHire { get; set; }
        public bool? IsTravelService { get; set; }
        public bool? IsFreightService { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
