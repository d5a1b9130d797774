/*
 * Declares the contract for a room amenity record. It combines the shared base-entity, duration,
 * time, approval, synchronization, user and employee contracts. It adds optional Guid links, a
 * seat count, reserved and shared flags, display fields and a floor plan, and an implementer must
 * supply every inherited member too.
 */
using System;
using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface IRoomAmenity : 
        IMainSubCategoryBaseEntityBase
        ,ITimeDuration
        ,ITime
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region IRoomAmenity Properties
        Guid? SubcategoryTypeId { get;set;}
        Guid? ClassLevelId { get;set;}
        Guid? DinerOwnerConsentId { get; set; }
        Guid? DinerOwnerId { get; set; }
        Guid? AmenityConsentId { get;set;}
        Guid? AmenityId { get;set;}
        /// <summary>
        /// Plain int rather than nullable, so the seat count always holds a number and cannot mark
        /// an unknown count with null.
        /// </summary>
        int TotalNumberOfSeats { get; set; }
        bool? IsReserved { get;set;}
        bool? IsShared { get;set;}
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon is the Npgsql mapping of a PostgreSQL polygon, and the nullable wrapper
        /// lets a room have no plan.
        /// </summary>
        NpgsqlPolygon? SpacePlan2D { get;set;}
        string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
