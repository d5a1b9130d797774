/*
 * Declares a product material entry with a good link, a subcategory type, display fields and a
 * privacy policy link, under the subcategory, approval, synchronization, user and employee
 * contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IProductMaterial : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Nullable, so a material entry need not point to a good.
        /// </summary>
        public Guid? GoodId { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
    }
}
