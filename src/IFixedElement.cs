/*
 * Describes a fixed element with codes, an authority link, counts, area, volume, capacity and a 2D
 * space plan, on the shared category, approval, synchronization and employee contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IFixedElement : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        Guid? LocalAuthorityId { get; set; }
        DateTime? EstablishYear { get; set; }
        int NumberOfSubobject { get; set; }
        decimal? AreaSquareMeters { get; set; }
        Guid? CapacityId { get; set; }
        decimal? VolumeCubicMeters { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// NpgsqlPolygon is the Npgsql type for a PostgreSQL polygon; null leaves the plan unset.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }

        String? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
    }

}
