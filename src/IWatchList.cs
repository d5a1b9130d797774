/*
 * Declares the properties of a watch-list entry linking a user to a watcher. It also inherits
 * IPrimaryDecisionBox and can optionally reference a privacy policy.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IWatchList : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? UserId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// The watcher is given as a consent id together with the watcher id, and both may be null.
        /// </summary>
        Guid? WatcherConsentId { get; set; }
        Guid? WatcherId { get; set; }
        Guid? PrivacyPolicyId { get; set; }

    }

}
