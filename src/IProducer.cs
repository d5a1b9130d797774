/*
 * Declares a producer with consent, subcategory type and privacy policy links, display fields, a
 * 2D space plan and administrative text, and combines the subcategory, approval, synchronization
 * and employee contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IProducer : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        public Guid? ProducerConsentId { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon maps to the PostgreSQL polygon type, and the nullable wrapper lets the
        /// plan be absent.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }
        public string AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
