/*
 * Contract for an email template record on the same base contracts as IEmail. It holds owner and
 * subject matter links, the subject matter name, and a comment with its key.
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
    public interface IEmailTemplate : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? OwnerConsentId { get; set; }
        System.Guid? OwnerId { get; set; }
        System.Guid? SubjectMatterConsentId { get; set; }
        System.Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// Text stored beside SubjectMatterId as its own field, so it can differ from the linked
        /// record if only one of them is updated.
        /// </summary>
        string SubjectMatterName { get; set; }
        string Comment { get; set; }
        System.Int32? CommentLingoKey { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
    }
}
