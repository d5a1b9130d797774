/*
 * Contract for a cycleway record. It combines the shared base contracts with a subcategory link,
 * display fields, an Npgsql polygon plan and administrative text.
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
    public interface ICycleway : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, ITime, ITransitRoute, IApprobationBase,IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        /// <summary>
        /// PostgreSQL polygon value from Npgsql. It is nullable, so a record may have no plan at
        /// all.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
        string? AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
