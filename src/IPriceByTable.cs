/*
 * Declares a per-table price record with optional links to subcategory type, catalogue,
 * merchandise, currency, price and privacy policy, plus display fields and the IPrimaryDecisionBox
 * decision flags.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IPriceByTable : IScaleUnit, IPrimaryDecisionBox, IDataSynchronization
    {
        public  Guid? SubcategoryTypeId { get; set; }
        public  Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// The shape is a NetTopologySuite GeometryCollection, so one value can combine points,
        /// lines and polygons.
        /// </summary>
        public GeometryCollection VolumetricShape { get; set; }
        public Guid? PriceId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public  Guid? PrivacyPolicyId { get; set; }

    }
}
