using System;
using System.Linq;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      CommStatus
    ///  Iletişim durumu, telekomünikasyon sistemlerinde, içeriden yapılan bir bağlantının (linkin) arıza durumunu
    ///  yansıtan bir mesajın uzak uç sistemde gözükmesidir.
    ///  Communication status is the display of a message reflecting the malfunction status of a link 
    ///  (link) made from within to the remote end system in teletelecommunications systems.
    /// 
    /// </summary>
    public interface ICommStatus : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox
    {
        #region Relations
        Nullable<Guid> SubcategoryTypeId { get; set; }
        Nullable<Guid> StatusId { get; set; }
        /// <summary>
        /// CommStatusCode is a non-nullable int, so an unset code reads as zero.
        /// </summary>
        int CommStatusCode { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Phase is a value set for each status, separate from the optional StatusId link.
        /// </summary>
        Phase Phase { get; set; }
        System.Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
