/*
 * Declares product detail data that links a specification, a certification and a condition, with
 * display fields and administrative text. It gathers the scale unit, subcategory, tracking,
 * decision-flag, synchronization, user and employee contracts in one type.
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
 public interface IProductDetail : IScaleUnit, IMainSubCategoryBaseEntityBase, IBaseTracker, IPrimaryDecisionBox, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public  Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The specification, certification and condition links are all nullable, so each can be
        /// left unset on its own.
        /// </summary>
        public Guid? SpecificationId { get; set; }
        public Guid? CertificationId { get; set; }
        public Guid? ConditionId { get; set; } // état bon 
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public string AdministrativeData { get; set; }

        public  Guid? PrivacyPolicyId { get; set; }
    }
}
