/*
 * Declares a minimal code entity: the shared entity, approval, synchronization and employee
 * contracts, plus an optional subcategory type and privacy policy link.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface ISICCode : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IEmployeeBase
    {
        #region ISICCode Properties
        Guid? SubcategoryTypeId { get;set;}
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
