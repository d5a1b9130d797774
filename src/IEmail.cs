/*
 * Contract for an email message record. It holds owner, subject matter and dispatcher links as
 * consent-id and id pairs, plus sender and recipient addresses, read-state flags, send and
 * delivery times, and a comment with its key.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NetTopologySuite.Geometries;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface IEmail : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? OwnerConsentId { get; set; }
        System.Guid? OwnerId { get; set; }
        string SenderEmailAddress { get; set; }
        string RecipientEmailAddress { get; set; }
        /// <summary>
        /// IsView, IsRead and IsAttachment are nullable, so each may be true, false or not
        /// recorded.
        /// </summary>
        System.Boolean? IsView { get; set; }
        System.Boolean? IsRead { get; set; }
        System.Boolean? IsAttachment { get; set; }
        /// <summary>
        /// Both dates are nullable, so a message can exist before it is sent or delivered. Nothing
        /// here requires DeliveredDate to fall after SentDate.
        /// </summary>
        System.DateTime? SentDate { get; set; }
        System.DateTime? DeliveredDate { get; set; }
        System.Guid? SubjectMatterConsentId { get; set; }
        System.Guid? SubjectMatterId { get; set; }
        System.Guid? DispatcherConsentId { get; set; }
        System.Guid? DispatcherId { get; set; }
        string Comment { get; set; }
        System.Int32? CommentLingoKey { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
    }
}
