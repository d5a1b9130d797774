/*
 * Country reference record holding numeric and alphabetic codes, currency and language labels,
 * population and area figures, an EU flag and a PostgreSQL polygon outline.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                  Country
    /// 
    /// </summary>
    public interface ICountry : IMainSubCategoryBaseEntityBase
    {
        #region Country
        Nullable<Guid> SubcategoryTypeId { get; set; }
        /// <summary>
        /// ISON2 is a required int, while ISON3 may be null; because both are ints, no leading
        /// zeros in a code are kept.
        /// </summary>
        int ISON2 { get; set; }     
        Nullable<int> ISON3 { get; set; }
        string ISOA2 { get; set; }
        string ISOA3 { get; set; }
        string CurrencyCode { get; set; }       //  Currency
        string CurrencyName { get; set; }
        /// <summary>
        /// CurrencyMinorUnit is non-nullable, unlike the population and area figures.
        /// </summary>
        decimal CurrencyMinorUnit { get; set; }
        string LanguageCode { get; set; }        //  Language
        string LanguageName { get; set; }
        Nullable<decimal> POPEST { get; set; }                    //  Population
        Nullable<decimal> AreaInkmSquare { get; set; }
        Nullable<bool> IsEuropeanUnion { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<NpgsqlPolygon> SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
