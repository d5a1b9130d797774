/*
 * Declares one line of a merchandise display: an optional MerchandiseId, a barcode string, a
 * required scale unit id, a unit quantity and a privacy policy reference.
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
    public partial interface IMerchandiseDisplayDetail : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public string BarcodeValue { get; set; }
        /// <summary>
        /// Guid and int are non-nullable, so unset values are Guid.Empty and 0 rather than null.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
