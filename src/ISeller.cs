/*
 * Declares a seller with a consent Guid and display fields. It shares the geographic set of
 * ISaleTargetArea: optional polygon, radius, center point, line segment and administrative data.
 * It sits over the shared entity, approval, synchronization, user and employee contracts.
 */
using System;
using NpgsqlTypes;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface ISeller : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region ISeller Properties
        Guid? SellerConsentId { get; set; }
        Guid? SubcategoryTypeId { get;set;}
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        NpgsqlPolygon? ArialPlan2D { get;set;}
        decimal? GeoLocalRadius { get; set; }
        NpgsqlPoint? CenterPoint { get; set; }
        NpgsqlLSeg? MaxDistance { get; set; }
        string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
