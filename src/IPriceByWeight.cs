/*
 * Declares a per-weight price record with nullable Guid links to subcategory type, catalogue,
 * merchandise, currency, price and privacy policy, plus image, icon and infographic fields, and no
 * geometry member.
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
    public interface IPriceByWeight : IScaleUnit, IPrimaryDecisionBox, IDataSynchronization
    {
        public  Guid? SubcategoryTypeId { get; set; }
        public  Guid? CatalogueId { get; set; }
        public  Guid? MerchandiseId { get; set; }
        public  Guid? CurrencyId { get; set; }
        /// <summary>
        /// Nullable like the other links, so an implementer may leave it unset.
        /// </summary>
        public  Guid? PriceId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public  Guid? PrivacyPolicyId { get; set; }

    }
}
