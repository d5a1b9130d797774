using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                        CourtesyTitle
    /// nezaket ünvanı
    /// Bilimsel eserlerde soyadı; yazılışta isimden önce gelip, soyadı ile isim(ler) arasına virgül konur.
    /// 
    /// </summary>
    public interface ICourtesyTitle : IMainSubCategoryBaseEntityBase
    {
        #region CourtesyTitle
        Nullable<Guid> SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gender is free text with an optional int key for localized display.
        /// </summary>
        string Gender { get; set; }
        Nullable<int> GenderLingoKey { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
