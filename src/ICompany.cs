/*
 * Company record built from the category, proprietor-type and user contracts, adding tax and
 * regulatory links, a logo, dates, verification state and display fields.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      Company
    /// 
    /// </summary>
    public interface ICompany : IMainSubCategoryBaseEntityBase, IProprietorType, IUserBase
    {
        #region Company
        Nullable<Guid> SubcategoryTypeId { get; set; }
        Nullable<Guid> RegulatoryAuthorityId { get; set; }
        string TaxNumber { get; set; }
        /// <summary>
        /// The logo is held as raw bytes inside the record, while the image is referenced through
        /// the ImagePath string below.
        /// </summary>
        byte[] CompanyLogo { get; set; }    //  Şirket Logosu
        Nullable<DateTime> CompanyStratDate { get; set; }        //  Şirketin Kurulduğu Tarih
        Nullable<Guid> AddressId { get; set; }                //  Şirket Adresi
        Nullable<bool> IsCompanyVerified { get; set; }
        Nullable<DateTime> RenewalDate { get; set; }        //  Şirketin Yenilenme Tarihi
        Nullable<int> IndustryGroupGICSCode { get; set; }        //  Sektör Grubu Kodu (GICS)

        #region Information
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// TrustRating is a plain int with no range set here, and unlike most members it can never
        /// be null.
        /// </summary>
        int TrustRating { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
        #endregion
    }
}
