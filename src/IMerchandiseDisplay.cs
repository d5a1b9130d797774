/*
 * Declares a merchandise display record that adds only a subcategory type id and an optional
 * privacy policy reference to the subcategory base and route contracts.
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
    public partial interface IMerchandiseDisplay : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
