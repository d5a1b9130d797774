/*
 * Declares the members of one body measurement of a user. It takes scale and unit members from
 * IScaleUnit and points at the measured part through HumanBodyPartId.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IUserBodyDimension : 
        IScaleUnit,
        IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }     
        Guid? UserId { get; set; }
        Nullable<Guid> HumanBodyPartId  { get; set; }
        /// <summary>
        /// Measurement is a non-nullable decimal, so an unset value reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        Decimal Measurement { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }     

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
