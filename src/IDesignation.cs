/*
 * Contract for a designation record built from the same base contracts as IDepartment. It adds a
 * subcategory link, image path, icon, infographic and privacy policy link, and carries no
 * geometry.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface IDesignation : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
