/*
 * Declares a second-of-minute entity holding two integer numbers, SeconduteNumber and
 * SecondNumber, with display fields over the shared entity, approval, synchronization, user and
 * employee contracts. Unlike most interfaces here, it has no privacy policy link.
 */
using System;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface ISecondOfMin : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region ISecondOfMin Properties
        Guid? SubcategoryTypeId { get; set; }
        int SeconduteNumber { get; set; }
        int SecondNumber { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        #endregion
    }
}
