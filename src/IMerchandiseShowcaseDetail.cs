/*
 * Declares one entry within a showcase. It has the merchandise, barcode, scale unit and quantity
 * fields of a display line, plus elevation level and parent object references, a sub-object count,
 * an area and a polygon plan.
 */
using NetTopologySuite.Geometries;
using Npgsql.PostgresTypes;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public partial interface IMerchandiseShowcaseDetail : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public string BarcodeValue { get; set; }
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; }
        public Guid? ElevationLevelId { get; set; }
        /// <summary>
        /// The parent id is optional, so an entry can have no parent object.
        /// </summary>
        public Guid? ParentObjectId { get; set; }
        public int NumberOfSubobject { get; set; }
        public decimal? AreaSquareMeters { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Npgsql maps this to the PostgreSQL polygon type, and null means no plan.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
