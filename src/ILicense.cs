/*
 * Declares a license record as a subcategory base entity with the two route contracts, a
 * subcategory type id, display fields and an optional privacy policy reference. Unlike several of
 * these contracts, it does not inherit IUserBase.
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
    public partial interface ILicense : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute
    {
        public Guid? SubcategoryTypeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
