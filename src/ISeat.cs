/*
 * Declares a seat built on IScaleUnit rather than the main subcategory base. It has class level
 * and seller links, attendee limits and inbound and outbound link Guids with a linking message. It
 * also carries display fields and an optional Npgsql polygon plan.
 */
using System;
using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface ISeat : 
        IScaleUnit
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region ISeat Properties
        Guid? SubcategoryTypeId { get;set;}
        Guid? ClassLevelId { get;set;}
        Guid? SellerId { get;set;}
        /// <summary>
        /// Both attendee limits are non-nullable ints, so each always holds a number.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        Guid? LinkInId { get;set;} // Conexion de entrada
        Guid? LinkOutId { get;set;} // Conexion de salida
        string LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        NpgsqlPolygon? SpacePlan2D { get;set;}
        string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
