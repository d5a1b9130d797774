/*
 * Contract for an employee record that links a user, labour force, department and designation. It
 * also holds an employer title, a time sheet flag, a working period and geographic area fields.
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
    public interface IEmployee : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? UserId { get; set; }
        System.Guid? LabourForceId { get; set; }
        System.Guid? DepartmentId { get; set; }
        System.Guid? DesignationId { get; set; }
        string EmployerTitle { get; set; }
        System.Int32? EmployerTitleKey { get; set; }
        System.Boolean? IsTimeSheet { get; set; }
        /// <summary>
        /// StartDateTime cannot be null while EndDateTime can, so a record may have a start with no
        /// end.
        /// </summary>
        System.DateTime StartDateTime { get; set; }
        System.DateTime? EndDateTime { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// GeoLocalRadius, CenterPoint and MaxDistance are each nullable. MaxDistance is an Npgsql
        /// line segment, held as two points.
        /// </summary>
        System.Decimal? GeoLocalRadius { get; set; }
        NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
        NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }
        System.Guid? PrivacyPolicyId { get; set; }
    }
}
