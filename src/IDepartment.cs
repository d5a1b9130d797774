/*
 * Contract for a department record. It takes the consent-path, route, correlation and tracking
 * contracts plus IEmployeeBase audit ids, but not IUserBase, and adds its own display, plan and
 * administrative fields.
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
    public interface IDepartment : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        /// <summary>
        /// Two-dimensional space plan as an Npgsql polygon. It is null when none is stored.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
        string? AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
