using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                             Conversation
    /// 
    ///Sohbetler, bireysel sohbetlerin sohbeti çekirdeğine dayalı olbilir ve kullanıcılar arasındaki 
    ///sıralı bir dizi sohbet etkinliği veya sohbeti ifade etmektedir.
    /// 
    /// </summary>
    public interface IConversation : IMainSubCategoryBaseEntityBase, IUserBase
    {
        #region Conversation
        Nullable<Guid> SubcategoryTypeId { get; set; }
        Nullable<Guid> GroupId { get; set; }    //  Gönderilen Kişilerin Gösterimi
        Nullable<Guid> TeamId { get; set; }    //  Gönderen Kişim Grubu Gösterimi
        /// <summary>
        /// Sender and receiver are contact ids, not user ids; both may be null.
        /// </summary>
        Nullable<Guid> ConversationFromContactId { get; set; } //  Gönderen  Kişi İletişim Kimlik Numarası
        Nullable<Guid> ConversationToContactId { get; set; } //  Alıcı Kişi İletişim Kimlik Numarası
        Nullable<Guid> OwnerConsentId { get; set; }
        Nullable<Guid> OwnerId { get; set; }
        string Converse { get; set; }
        /// <summary>
        /// The text in Converse is paired with an optional int lingo key.
        /// </summary>
        Nullable<int> ConverseLingoKey { get; set; }
        /// <summary>
        /// Delivered, viewed and read are separate nullable flags; nothing here keeps them in
        /// order.
        /// </summary>
        Nullable<bool> IsDelivered { get; set; }    //  Mesaj Gönderildi ise true döner
        Nullable<bool> IsView { get; set; }            //  Mesaj Henüz Görülmemiş
        Nullable<bool> IsMessageRead { get; set; }  //  Mesaj Okunmuş
        Nullable<Guid> SubjectMatterConsentId { get; set; }
        Nullable<Guid> SubjectMatterId { get; set; }
        string SubjectMatterName { get; set; }//  "Konu Başlığı"
        Nullable<Guid> AttachmentConsentId { get; set; }
        Nullable<Guid> AttachmentId { get; set; }
        /// <summary>
        /// The thumbnail is stored as bytes beside the optional attachment link.
        /// </summary>
        byte[] AttachmentThumbnail { get; set; }                    //  Ek küçük resim
        /// <summary>
        /// Min and max attendees are plain ints; nothing here checks that MinAttendees is at most
        /// MaxAttendees, and both default to zero.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }


        #endregion
    }
}
