/*
 * Declares a per-passenger price record with optional Guid links to subcategory type, catalogue,
 * merchandise, currency, price and privacy policy, plus image, icon and infographic fields. It
 * also inherits the IsAccount, IsGoods, IsService and IsProduct flags from IPrimaryDecisionBox.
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
    public interface IPriceByPassenger : IScaleUnit, IPrimaryDecisionBox, IDataSynchronization
    {
        public  Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// Several sibling price interfaces have a VolumetricShape geometry in this position; this
        /// one has a passenger link instead.
        /// </summary>
        public Guid? PassengerId { get; set; }
        public Guid? PriceId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
    }
}
