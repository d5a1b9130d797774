using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    #region Iletişimler
    /// <summary>
    ///                        Contact
    /// Ana İletişim
    /// Bankalar, Holdingler, Şirketler ve Personeller de dahil olmak üzere her bir
    /// iletişim için geçerli olacak sık sık aranabilecek ya da iletişimde olunabilecek
    /// iletişim kaynağının merkezi bilgileridir.
    /// Human Contact  İnsan temas ettiği ilk zaman.
    /// Human Contact olarak başlanan başlık zamanla; iletişim kuran,
    /// Sevgili, mesai arkadaşları gibi birbirlerinin ilişkilerinde
    /// yardımcı oldukları gibi iletişim hangi şekilde olacağıda 
    /// bu kavramda öncelikle kayıt edilir.
    /// Daha sonra ikinci bir kavram olan ContactId projesi ile
    /// yapılandırılmıştır.
    /// 
    /// </summary>
    public interface IContact : IMainSubCategoryBaseEntityBase, ISupplyChainBaseEntity, IProprietorType, IUserBase
    {
        #region Contact
        Nullable<Guid> SubcategoryTypeId { get; set; }
        Nullable<Guid> MetaMessageId { get; set; }
        /// <summary>
        /// Null means no email, phone or web identity is linked to this contact.
        /// </summary>
        Nullable<Guid> ContactLinkingId { get; set; }        //  Email, Telefon ,Web...kimliği bu sayede sağlanmaktadır.
        /// <summary>
        /// The profile picture is stored as raw bytes on the contact.
        /// </summary>
        byte[] ProfilePicture { get; set; }                    //  Profil Resmi , Avatar
        Nullable<Guid> CourtesyTitleId { get; set; }        //  Sayın ..
        /// <summary>
        /// Owner and allocation come as consent/id pairs; both halves are nullable and may be set
        /// separately.
        /// </summary>
        Nullable<Guid> OwnerConsentId { get; set; }
        Nullable<Guid> OwnerId { get; set; }
        Nullable<Guid> ContactAllocationConsentId { get; set; }    //  İletişimi var ise "Banka, Holding, Şirketler(Bölge Müdürü), Personeller
        Nullable<Guid> ContactAllocationId { get; set; }    //  Tutan H.R. özel sayfası açılarak veri girişi yapılarak veri tamamlanır.
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// MAC, IP, browser agent and session token are personal or session data and fall under
        /// PrivacyPolicyId.
        /// </summary>
        string MACAddress { get; set; }
        string IPAddress { get; set; }
        string BrowsingAgent { get; set; }
        string ContactSessionToken { get; set; }
        /// <summary>
        /// Despite the name, this is a TimeSpan, not a day count; null means no limit is stated.
        /// </summary>
        TimeSpan? AllowedNumberOfDays { get; set; }
        Nullable<bool> IsContactVerified { get; set; }
        Nullable<bool> IsPersonalContact { get; set; }
        /// <summary>
        /// Personal, temporary and verified are independent tri-state flags.
        /// </summary>
        Nullable<bool> IsTemporaryContact { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
    /// <summary>
    ///                        Continent
    /// 
    /// </summary>
    public interface IContinent : IMainSubCategoryBaseEntityBase
    {
        #region Continent
        Nullable<Guid> SubcategoryTypeId { get; set; }
        /// <summary>
        /// The continent code is a free string; its length is not enforced here.
        /// </summary>
        string ContinentAlpha2Code { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// The outline is an optional Npgsql polygon, mapped to a PostgreSQL polygon column.
        /// </summary>
        Nullable<NpgsqlPolygon> SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
    #endregion
}
