/*
 * Coordinator record that combines the category, decision-box and user contracts with currency and
 * user links, bucket access links and PostgreSQL geometry for its area.
 */
using Zennovik.Core.Domain.Interfaces;
using System;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      Coordinators
    /// 
    /// </summary>
    public interface ICoordinator : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IUserBase
    {
        #region Coordinator
        Nullable<Guid> CoordinatorConsentId { get; set; }
        Nullable<Guid> SubcategoryTypeId { get; set; }
        Nullable<Guid> CurrencyId { get; set; }
        Nullable<bool> IsAmount { get; set; }
        Nullable<Guid> UserId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> BucketDetailConsentId { get; set; }
        Nullable<Guid> BucketDetailAccessKeyId { get; set; }
        /// <summary>
        /// The Npgsql types map to PostgreSQL geometric columns: a polygon for the area plan, a
        /// point for the center, and a line segment with two endpoints for MaxDistance.
        /// </summary>
        Nullable<NpgsqlPolygon> ArialPlan2D { get; set; }        //  Alan muhasebesi ve alan planlaması (2B)
        /// <summary>
        /// The radius is a decimal with no unit fixed here, and nothing in the contract ties it to
        /// CenterPoint.
        /// </summary>
        Nullable<Decimal> GeoLocalRadius { get; set; }        //  Coğrafi Yerelleştirme Yarıçapı
        Nullable<NpgsqlPoint> CenterPoint { get; set; }        //  Merkez Nokta Geopoint
        Nullable<NpgsqlLSeg> MaxDistance { get; set; }
        string AdministrativeData { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
