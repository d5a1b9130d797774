/*
 * Declares a message record with a heading and a message body, each paired with an optional
 * LingoKey, plus display fields. It sits on the subcategory base with route and user contracts and
 * declares no PrivacyPolicyId.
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
    public partial interface IMetaMessage : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public string Heading { get; set; }
        public int? HeadingLingoKey { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
    }
}
