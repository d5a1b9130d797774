/*
 * Declares the property contract for a lead template record. It combines the subcategory base
 * entity with tracking, time, duration, route, transaction status, decision box and user
 * contracts. On top of those it adds optional foreign-key ids, three-state flags, display fields
 * and PostgreSQL geometric values.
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
    public partial interface ILeadTemplate : IMainSubCategoryBaseEntityBase, IBaseTracker, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IUserBase
    {
        /// <summary>
        /// This is a separate property from the inherited SubCategoryId, because the two names
        /// differ.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? AdvisorId { get; set; }
        public Guid? LeadRankId { get; set; }
        public Guid? WizardConsentId { get; set; }
        public Guid? WizardId { get; set; }
        /// <summary>
        /// These flags are nullable, so null (not set) is distinct from false.
        /// </summary>
        public bool? IsQualified { get; set; }
        public bool? IsBanked { get; set; }
        public bool? IsBidding { get; set; }
        public DateTime? BiddingLastDate { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? ClientConsentId { get; set; }
        /// <summary>
        /// ClientConsentId and ClientId are independent nullable ids, so either can be set without
        /// the other.
        /// </summary>
        public Guid? ClientId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Npgsql maps these to the PostgreSQL polygon, point and line segment types.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        /// <summary>
        /// This is a line segment with two endpoints, not a scalar, so any distance has to be
        /// computed from those endpoints.
        /// </summary>
        public NpgsqlLSeg? MaxDistance { get; set; }
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
