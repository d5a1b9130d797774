using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      Contract
    /// Sözleşme, tarafları karşılıklı hak ve borçlar altına sokan kanun gereği uyulması mecburi bir anlaşmadır. 
    /// Sözleşmeler, Sözleşmelerin Genel Hükümleri bölümünde düzenlenmiştir. 
    /// 
    /// </summary>
    public interface IContract : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox
    {
        #region Contract
        /// <summary>
        /// Contract dates and durations come from ITimeDuration, ITime and IScheduleDimension
        /// rather than from members here.
        /// </summary>
        Nullable<Guid> SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
