/*
 * Declares the property contract for a line within a lead template. It uses the same base and
 * route contracts as ILeadTemplate, plus currency, catalogue, merchandise and barcode references.
 * It also has a required scale unit id with a quantity, and the same PostgreSQL geometry fields.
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
    public partial interface ILeadTemplateDetail : IMainSubCategoryBaseEntityBase, IBaseTracker, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IUserBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? MerchandisesId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? SubWizardConsentId { get; set; }
        public Guid? SubWizardId { get; set; }
        public Guid? ChoiceLabelId { get; set; }
        public string MerchandiseBarcode { get; set; }
        /// <summary>
        /// ScaleBaseId is non-nullable, so an unset value is Guid.Empty rather than null.
        /// UnitQuantity below likewise defaults to 0.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; }
        public Guid? ChildCatalogueId { get; set; }
        /// <summary>
        /// The ratio is optional, and null (no ratio given) is distinct from 0.
        /// </summary>
        public decimal? QTYRatio { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? WorkingShhiftId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
