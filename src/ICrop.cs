/*
 * Crop record that ties a prioritised crop to an agriculture field, with three land-kind flags.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      Crop
    /// 
    /// </summary>
    public interface ICrop : IMainSubCategoryBaseEntityBase
    {
        #region Crop
        Nullable<Guid> SubcategoryTypeId { get; set; }
        Nullable<Guid> AgricultureFieldId { get; set; }
        int CropPriority { get; set; }
        /// <summary>
        /// The three land flags are independent nullable bools, so a crop can have none, one or
        /// several of them set.
        /// </summary>
        Nullable<bool> IsForest { get; set; }        //    Orman Arazisi mi?
        Nullable<bool> IsOrchard { get; set; }        //    Bahçe Arazisi mi?
        Nullable<bool> IsApparatus { get; set; }        //    Donatılar Arazisi mi?
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
