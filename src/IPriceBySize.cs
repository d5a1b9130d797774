/*
 * Declares a per-size price record with nullable Guid links to subcategory type, catalogue,
 * merchandise, currency, price and privacy policy, plus image, icon and infographic fields and no
 * geometry.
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
    public interface IPriceBySize : IScaleUnit, IPrimaryDecisionBox, IDataSynchronization
    {
        public  Guid? SubcategoryTypeId { get; set; }
        public  Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }

        public  Guid? PriceId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// This plain string sets the size variant apart from the quantity, time and weight
        /// variants, none of which carries it.
        /// </summary>
        public string AdministrativeData { get; set; }

        public  Guid? PrivacyPolicyId { get; set; }
    }
}
