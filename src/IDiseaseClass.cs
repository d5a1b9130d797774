/*
 * Contract for a disease class record on the IDepartment set of base contracts, with display
 * fields, a privacy link and three flags.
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
    public interface IDiseaseClass : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        /// <summary>
        /// These are nullable flags, so IsAnimal, IsUser and IsPlant can each be true, false or
        /// unset. Nothing here makes them exclusive.
        /// </summary>
        System.Boolean? IsAnimal { get; set; }
        System.Boolean? IsUser { get; set; }
        System.Boolean? IsPlant { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
