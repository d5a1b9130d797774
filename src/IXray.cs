/*
 * Xray entity contract built on the shared base, consent, time, duration, routing, state,
 * approbation, sync, version and employee contracts. It adds a subcategory type, visuals,
 * administrative data and a privacy policy link.
 */
using MongoDB.Bson;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IXray : IMainSubCategoryBaseEntityBase, IMainBaseEntity,
                        INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITimeDuration,
                        ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul,
                        IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Free-form string whose format is left to implementers.
        /// </summary>
        public string? AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

    }
}
