/*
 * Declares the properties of a waterway. Alongside the shared image and icon fields, it stores an
 * optional two-dimensional outline and free-text administrative data, and it inherits IBaseTracker
 * and ITime.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IWaterway : IMainSubCategoryBaseEntityBase, IBaseTracker, Interfaces.ITime, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// This is a nullable Npgsql polygon, which maps to a PostgreSQL polygon; null means no
        /// outline is recorded.
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }

    }
}
