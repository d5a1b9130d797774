/*
 * Declares a code record holding a two-letter code, two separately stored three-letter codes (B
 * and T), a flag image and an optional integer LingoKey. It also has display fields and a privacy
 * policy reference.
 */
using NetTopologySuite.Geometries;
using Npgsql.PostgresTypes;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public partial interface ILingoISOCode : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute
    {
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The codes are plain strings, and the contract fixes no length or case for them.
        /// </summary>
        public string Alpha2Code { get; set; }
        public string Alpha3BCode { get; set; }
        public string FlagImage { get; set; }
        public int? LingoKey { get; set; }
        public string Alpha3TCode { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
