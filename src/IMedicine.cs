/*
 * Declares a medicine record with a consent id, an optional GoodId reference, a raw-material flag
 * that is null when unset, display fields and a privacy policy reference. It sits on the
 * subcategory base with route and user contracts.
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
    public partial interface IMedicine : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute, IUserBase
    {
        public Guid? MedicineConsentId { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? GoodId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsRawMaterial { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
