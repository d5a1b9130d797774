/*
 * Declares a machine record with scale-unit, subcategory, route and user contracts. It adds
 * attachment position flags, an add-on flag, a machine code, and a link pair with a message and
 * its LingoKey.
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
    public partial interface IMachine : IScaleUnit, IMainSubCategoryBaseEntityBase, IFlexDataRoute, ITransitRoute, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public bool? IsFrontAttachment { get; set; }
        public bool? IsRearAttachment { get; set; }
        public bool? IsSideAttachment { get; set; }
        /// <summary>
        /// These names match ILinkageKey, but IMachine declares them itself and does not inherit
        /// ILinkageKey. Code written against ILinkageKey therefore cannot accept an IMachine.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public string LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public string AdministrativeData { get; set; }
        public string MachineCode { get; set; }
        public bool? IsAddOn { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
