/*
 * Contract for an employee claim record: a claim type and value pair of strings with display
 * fields and a privacy link. It uses a smaller set of base contracts than most here, without the
 * consent paths or IUserBase.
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
    public interface IEmployeeClaim : IMainSubCategoryBaseEntityBase, ITime, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        string ClaimType { get; set; }
        string ClaimValue { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
