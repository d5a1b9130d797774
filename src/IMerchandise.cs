/*
 * Declares a merchandise item with scale-unit, tracking, time, route, decision box and user
 * contracts. It references a catalogue, a barcode and a stock condition by id. It also has a
 * heading with its LingoKey and two keyword vectors.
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
    public partial interface IMerchandise : IScaleUnit, IMainSubCategoryBaseEntityBase, IBaseTracker, ITime, IFlexDataRoute, ITransitRoute, IPrimaryDecisionBox, IUserBase
    {
        public Guid? MerchandiseConsentId { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public string Heading { get; set; }
        public int? HeadingLingoKey { get; set; }
        public Guid? BarcodeId { get; set; }
        /// <summary>
        /// NpgsqlTsVector maps to the PostgreSQL tsvector type used for full-text search.
        /// MetaKeywords and NormalizedKeywords are separate vectors, and MetaKeywordsLingoKey is a
        /// plain integer beside them.
        /// </summary>
        public NpgsqlTsVector MetaKeywords
        {
            get; set;
        }
        public NpgsqlTsVector NormalizedKeywords
        {
            get; set;
        }
        public int? MetaKeywordsLingoKey { get; set; }
        public Guid? StockConditionId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
