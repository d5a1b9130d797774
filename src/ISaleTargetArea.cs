/*
 * Declares a sale target area described by geometry: an optional polygon plan, radius, center
 * point and line segment, all Npgsql PostgreSQL geometric types. It also has a main-branch flag
 * and display fields, layered onto supply chain, proprietor type, decision box and the other
 * shared contracts.
 */
using System;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface ISaleTargetArea : 
        IMainSubCategoryBaseEntityBase
        ,ISupplyChainBaseEntity
        ,IProprietorType
        ,IPrimaryDecisionBox
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region ISaleTargetArea Properties
        Guid? SubcategoryTypeId { get;set;}
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Plain bool, so unlike the nullable flags elsewhere it is always either true or false.
        /// </summary>
        bool IsMainBranch { get; set; }
        NpgsqlPolygon? ArialPlan2D { get;set;}
        decimal? GeoLocalRadius { get; set; }
        NpgsqlPoint? CenterPoint { get; set; }
        NpgsqlLSeg? MaxDistance { get; set; }
        string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
