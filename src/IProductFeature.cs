/*
 * Declares a product feature with a heading, a description, a feature linking reference and
 * display fields, under the subcategory, approval, synchronization, user and employee contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IProductFeature : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public  Guid? SubcategoryTypeId { get; set; }
        public Guid? FeatureLinkingId { get; set; }
        public string Heading { get; set; }
        /// <summary>
        /// Each text field is paired with a nullable int key named after it, so Heading goes with
        /// HeadingLingoKey and Description with DescriptionLingoKey.
        /// </summary>
        public int? HeadingLingoKey { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
    }
}
