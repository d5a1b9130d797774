/*
 * Contract for an elevation level record that ties a level to a scale through ScaleBaseId, with a
 * height and a code. It sits on the shared base contracts, including IUserBase.
 */
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface IElevationLevel : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other Guid links here, so every level must name a scale.
        /// </summary>
        System.Guid ScaleBaseId { get; set; }
        /// <summary>
        /// Held as a decimal, so the height is stored in base ten without binary rounding.
        /// </summary>
        System.Decimal ZDimension { get; set; }
        System.Int32 LevelCode { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        string? AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
