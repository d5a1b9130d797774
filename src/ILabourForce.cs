/*
 * Declares the property contract for a labour force record, built on the shared entity, consent,
 * routing, status, approval and synchronization interfaces. It adds only a category reference, two
 * classification flags and display fields.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface ILabourForce : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                    IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute,
                                    Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase,
                                    IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// IsSkilled and IsProfessional are independent nullable flags, so both, either or neither
        /// may be true, and null stays distinct from false.
        /// </summary>
        bool? IsSkilled { get; set; }
        bool? IsProfessional { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
