using System;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      Certificate
    /// Sertifika, "Diploma" , ya da "Ödül Belgesi" gibi bir belge, kişinin bir eğitim tamamlamış, 
    /// bir bilgi sınavından başarı ile geçmiş olduğunu gösteren ve chipli ise zaman zaman periyodik
    /// olarak yeniden kontrolü gerektiren belgelerdir.
    /// “Diploma”, diğer belge ve sertifikalardan farklı olarak, ülkelerin ilgili 
    /// kuruluşları tarafından, milli bir eğitim kurumunun tüm işlemlerini eksiksiz 
    /// tamamladığını kanıtlayan, yüksek öğrenimi onaylayan resmî bir belgedir.
    /// 
    /// </summary>
    public interface ICertificate : IMainSubCategoryBaseEntityBase
    {
        #region Certificate
        /// <summary>
        /// Null leaves the certificate without a subcategory type; nothing in this contract
        /// requires one to be set.
        /// </summary>
        Nullable<Guid> SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Null means no privacy policy is linked to this certificate record.
        /// </summary>
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
