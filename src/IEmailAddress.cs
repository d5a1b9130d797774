/*
 * Contract for an email address record. It carries owner links, provider details, a user name and
 * key, and flags that mark main, verified and login addresses.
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
    public interface IEmailAddress : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? EmailAddressLinkingId { get; set; }
        System.Guid? OwnerConsentId { get; set; }
        System.Guid? OwnerId { get; set; }
        /// <summary>
        /// A plain string, and the contract applies no format check to the address.
        /// </summary>
        string EmailAddress { get; set; }
        string Provider { get; set; }
        string ProviderIdentifier { get; set; }
        string UserName { get; set; }
        /// <summary>
        /// Stored as a plain string on the record; the records never write it to JSON.
        /// </summary>
        string APIKey { get; set; }
        /// <summary>
        /// These are nullable flags, and the contract does not limit how many addresses per owner
        /// are marked main or login.
        /// </summary>
        System.Boolean? IsMainAccount { get; set; }
        System.Boolean? IsVerified { get; set; }
        System.Boolean? IsLoginEmail { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
    }
}
