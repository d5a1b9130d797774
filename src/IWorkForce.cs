/*
 * Workforce entity contract built from the same shared base, consent, routing, state, approbation,
 * sync, version and employee contracts. It adds skill linkage, a field-force flag, visuals, trust
 * and experience figures and a privacy policy link.
 */
using MongoDB.Bson;
using System;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IWorkForce : IMainSubCategoryBaseEntityBase, IMainBaseEntity,
                        INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute,
                        ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul,
                        IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {

        /// <summary>
        /// Will hold ForceTypeId or CategoryId
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? SkillBridgeId { get; set; }
        /// <summary>
        /// SkillSequence, TrustRating and YearsOfExperience are non-nullable ints, so they read as
        /// zero when unset.
        /// </summary>
        public int SkillSequence { get; set; }
        public bool? IsFieldForce { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public int TrustRating { get; set; }
        public int YearsOfExperience { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

    }
}
