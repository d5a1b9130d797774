/*
 * Declares a seller discount as a required decimal MaxDiscount and an optional override flag, with
 * the shared entity, approval, synchronization and employee contracts.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface ISellerDiscount : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IEmployeeBase
    {
        #region ISellerDiscount Properties
        Guid? SubcategoryTypeId { get;set;}
        decimal MaxDiscount { get; set; }
        bool? IsOverride { get;set;}
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
