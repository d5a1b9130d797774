/*
 * Declares the property contract for a job vacancy, built on the shared entity, consent, routing,
 * status, approval and synchronization interfaces. It holds optional department, designation and
 * contact references, an open flag and a start and end time.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IJobVacancy : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                   Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                   Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                   IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
                                   IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase,
                                   IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? DepartmentId { get; set; }
        Guid? DesignationId { get; set; }
        Guid? ContactId { get; set; }
        bool? IsJobVacancyOpen { get; set; }
        /// <summary>
        /// StartDateTime is a non-nullable DateTime that defaults to DateTime.MinValue when unset,
        /// while EndDateTime may be null, so a vacancy can have no end time.
        /// </summary>
        DateTime StartDateTime { get; set; }
        DateTime? EndDateTime { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
