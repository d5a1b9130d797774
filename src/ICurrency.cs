/*
 * Currency reference record holding numeric and alphabetic codes, a minor unit, an optional
 * withdrawal time and a digital-currency flag.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                            Currency
    /// 
    /// </summary>
    public interface ICurrency : IMainSubCategoryBaseEntityBase
    {
        #region Currency
        Nullable<Guid> SubcategoryTypeId { get; set; }
        /// <summary>
        /// Because the code is held as an int, a three-digit numeric code such as 008 is stored as
        /// 8 and must be padded back to three digits for display.
        /// </summary>
        int CurrencyISOCode { get; set; }
        string CurrencyAlpha3Code { get; set; }     //  Currency code as per ISO 4217		
        decimal MinorUnit { get; set; }             //  Minor units per currency as per ISO 4217
        Nullable<DateTime> WithdrawalDateTime { get; set; }
        Nullable<bool> IsDigitalCurrency { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
