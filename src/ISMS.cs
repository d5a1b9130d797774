/*
 * Declares a message record with sender and receiver numbers, media references and view, read and
 * attachment flags. It also holds sent and delivered timestamps and optional subject matter and
 * dispatcher links, each paired with a consent Guid. All of this sits on the shared entity,
 * approval, synchronization, user and employee contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface ISMS : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region ISMS Properties
        Guid? SubcategoryTypeId { get; set; }
        string SMSMedia { get; set; }
        string SMSMediaKey { get; set; }
        string SenderNumber { get; set; }
        string ReceiverNumber { get; set; }
        /// <summary>
        /// These flags are nullable, so a status that was never set stays distinct from false.
        /// </summary>
        bool? IsView { get; set; }
        bool? IsRead { get; set; }
        bool? IsAttachment { get; set; }
        DateTime? SentDate { get; set; }
        DateTime? DeliveredDate { get; set; }
        Guid? SubjectMatterConsentId { get; set; }
        Guid? SubjectMatterId { get; set; }
        Guid? DispatcherConsentId { get; set; }
        Guid? DispatcherId { get; set; }
        
        string Comment { get; set; }
        int? CommentLingoKey { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        #endregion
    }
}
