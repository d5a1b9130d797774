using MongoDB.Bson;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Zone contract. It is the only entity contract shown that also includes IUserBase.
    /// </summary>
    public interface IZone : IMainSubCategoryBaseEntityBase, IMainBaseEntity,
                        INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute,
                        ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase,
                        IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Unlike the other keys in this contract, this identifier has no doc comment.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// key to the geographic location where this Zone cycle subsists
        /// Zone will serve as Subcategory type in Account class
        /// </summary>
        Guid? CountryId { get; set; }

        /// <summary>
        /// the zone point in time
        /// </summary>
        DateTimeOffset? UTCTimeOffsets { get; set; }

        /// <summary>
        /// key to open source data sets of country code follow
        /// http://download.geonames.org/export/dump/
        /// </summary>
        string GeoNameCode { get; set; }

        /// <summary>
        /// key to open source data sets of metro information
        /// </summary>
        string MetroCode { get; set; }

        /// <summary>
        /// highest allowable temperature e.g. 40.5
        /// </summary>
        decimal AirMaxTemperature { get; set; }

        /// <summary>
        /// lowest allowable temperature e.g. -1.5
        /// </summary>
        decimal AirMinTemperature { get; set; }

        /// <summary>
        /// limits of normal precipitation e.g. 37.9
        /// </summary>
        decimal AnnualRainfall { get; set; }
        /// <summary>
        /// Nullable, so null means unknown rather than outside the European Union.
        /// </summary>
        bool? IsEuropeanUnion { get; set; }

        /// <summary>
        /// the level of precipitation being examined
        /// </summary>
        decimal Precipitation { get; set; }

        /// <summary>
        /// angle of elevation of the ground is currently working on
        /// </summary>
        decimal Slope { get; set; }

        /// <summary>
        /// highest allowable temperature e.g. 40.5
        /// </summary>
        decimal SoilMaxTemperature { get; set; }

        /// <summary>
        /// lowest allowable temperature e.g. -1.5
        /// </summary>
        decimal SoilMinTemperature { get; set; }
        bool? IsCapital { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        /// <summary>
        /// The shape is an Npgsql polygon and maps to a PostgreSQL polygon column when persisted
        /// through Npgsql.
        /// </summary>
        NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// the maximum diameter of the zone in meter 
        /// </summary>
        int? ZoneRadius { get; set; }
        /// <summary>
        /// A second optional polygon that is independent of SpacePlan2D; neither one is derived
        /// from the other.
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
    }
}
