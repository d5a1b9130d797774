/*
 * Declares a scale entry with an optional unit link and a decimal UnitValue. It adds settings
 * typed NextNode, UiComponent, DataDisplay and CardView, a GUI string and display fields, on the
 * shared entity, approval, synchronization, user and employee contracts.
 */
using System;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface IScaleBase : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region IScaleBase Properties
        Guid? SubcategoryTypeId { get; set; }
        Guid? UoMId { get; set; }
        decimal UnitValue { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
