/*
 * Declares a material detail line that links a good, a material linking and a choice label, with a
 * description, a price subtotal and display fields. It combines the subcategory, tracking,
 * time-duration, synchronization, user and employee contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IProductMaterialDetail : IMainSubCategoryBaseEntityBase, IBaseTracker, ITimeDuration, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? GoodId { get; set; }
        public Guid? MaterialLinkingId { get; set; }

        public Guid? ChoiceLabelId { get; set; }//Autre(ExtraProduitFacultatif)
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Unlike the Guid links it is not nullable, so an unassigned auto-property reads 0 rather
        /// than being absent.
        /// </summary>
        public decimal PriceSubtotal { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public  Guid? PrivacyPolicyId { get; set; }
    }
}
