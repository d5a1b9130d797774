/*
 * Contract for a distributor record on the same base contracts as IDepartment. It adds its own
 * consent id, subcategory link, display fields, space plan polygon, administrative text and
 * privacy policy link.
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
    public interface IDistributor : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// A nullable Guid, so a distributor may exist without a consent link.
        /// </summary>
        System.Guid? DistributorConsentId { get; set; }
        System.Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
        string? AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
