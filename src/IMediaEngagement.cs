/*
 * Declares an engagement record that links a subject matter and a dispatcher, each by a consent id
 * and an id. It holds post and engagement dates with optional counts, and it declares no
 * PrivacyPolicyId.
 */
using NetTopologySuite.Geometries;
using Npgsql.PostgresTypes;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public partial interface IMediaEngagement : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// The name is stored as its own string beside SubjectMatterId, and nothing here ties the
        /// two together.
        /// </summary>
        public string SubjectMatterName { get; set; }
        public Guid? DispatcherConsentId { get; set; }
        public Guid? DispatcherId { get; set; }
        public DateTime? PostDate { get; set; }
        public DateTime? EngagementDate { get; set; }
        /// <summary>
        /// These counts are nullable, so null (no count recorded) is distinct from 0.
        /// </summary>
        public int? EngagementCount { get; set; }
        public int? Impression { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
    }
}
