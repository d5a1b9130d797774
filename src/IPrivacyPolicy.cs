/*
 * Declares a privacy policy entry with a subcategory type link, display fields and an optional
 * integer code, under subcategory, approval and synchronization contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
   public interface IPrivacyPolicy : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization
    {
        public Guid? SubcategoryTypeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Nullable, so a policy may have no code.
        /// </summary>
        public int? PrivacyCode { get; set; }
    }
}
