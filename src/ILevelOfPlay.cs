/*
 * Declares a level-of-play record that pairs an optional PlayingSkillId with a numeric PlayLevel.
 * It adds display fields and a privacy policy reference on the subcategory base with time, route
 * and user contracts.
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
    public partial interface ILevelOfPlay : IMainSubCategoryBaseEntityBase, ITime, IFlexDataRoute, ITransitRoute, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? PlayingSkillId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// PlayLevel is non-nullable and defaults to 0 when unset.
        /// </summary>
        public int PlayLevel { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
