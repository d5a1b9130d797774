/*
 * The base interface carries only SubCategoryId, and the derived interface adds the ISubCategory
 * object. The entity contracts here extend the base interface, so they hold the id without the
 * object.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public partial interface IMainSubCategoryBaseEntity : IMainSubCategoryBaseEntityBase
    {
        public ISubCategory SubCategory { get; set; }
    }

    public partial interface IMainSubCategoryBaseEntityBase : IMainBaseEntity
    {
        public Guid? SubCategoryId { get; set; }
    }
}
