/*
 * Declares the members of a user's body weight record, optionally linked to a company, with scale
 * and unit members from IScaleUnit.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IUserBodyWeight : 
        IScaleUnit,
        IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Nullable<Guid> CompanyId { get; set; }
        Guid? UserId { get; set; }

        /// <summary>
        /// Weight is nullable, unlike Measurement in the other body records, so null means no
        /// weight was recorded while 0 stays a distinct stored value.
        /// </summary>
        Nullable<Decimal> Weight { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }     

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
