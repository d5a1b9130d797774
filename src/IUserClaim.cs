/*
 * Declares the members of a user claim as a type and value string pair, in the shape of an ASP.NET
 * Core Identity user claim, with time members from ITime. It leaves out the consent path
 * interfaces and IUserBase.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IUserClaim : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.ITime, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
        /// <summary>
        /// UserId is a non-nullable Guid, unlike the optional UserId on the health records, so a
        /// claim cannot leave its user unset as null.
        /// </summary>
        Guid UserId { get; set; }
        //ClaimFor
        string ClaimType { get; set; }
        //Array ClaimTo array of specified resources
        string ClaimValue { get; set; }
    }
}
