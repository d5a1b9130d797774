/*
 * Declares a showcase record with two codes, an optional local authority reference, an
 * establishment date and a sub-object count. It also holds optional area and volume, a PostgreSQL
 * polygon plan and display fields.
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
    public partial interface IMerchandiseShowcase : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public string Alpha3Code { get; set; }
        /// <summary>
        /// AlphaNumericCode is a non-nullable int, so it is 0 when unset, unlike the nullable
        /// decimals below.
        /// </summary>
        public int AlphaNumericCode { get; set; }
        public Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// This holds a full nullable DateTime, not a bare year number.
        /// </summary>
        public DateTime? EstablishYear { get; set; }
        public int NumberOfSubobject { get; set; }
        public decimal? AreaSquareMeters { get; set; }
        public decimal? VolumeCubicMeters { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public NpgsqlPolygon? SpacePlan2D { get; set; }
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
