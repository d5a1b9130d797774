/*
 * Coupon record with one- and two-dimensional barcode strings, a validity window, an account held
 * as a consent id plus an id, and an amount.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      Coupon
    /// 
    /// </summary>
    public interface ICoupon : IMainSubCategoryBaseEntityBase
    {
        #region Coupon
        Nullable<Guid> SubcategoryTypeId { get; set; }
        /// <summary>
        /// CouponAmount below always holds a value, even when this CurrencyId is null.
        /// </summary>
        Nullable<Guid> CurrencyId { get; set; }
        string Barcode1D { get; set; }
        string Barcode2D { get; set; }
        /// <summary>
        /// Either end of the validity window may be null, and nothing here requires ValidDateFrom
        /// to come before ValidDateTo.
        /// </summary>
        Nullable<DateTime> ValidDateFrom { get; set; }
        Nullable<DateTime> ValidDateTo { get; set; }
        Nullable<Guid> CouponAccountConsentId { get; set; }
        Nullable<Guid> CouponAccountId { get; set; }
        decimal CouponAmount { get; set; }        //    Kupon Tutarı
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
