/*
 * Workforce requirement contract that adds time, duration and schedule dimension contracts to the
 * shared entity set. It also adds hour-difference bounds, field and emergency flags, visuals and a
 * privacy policy link.
 */
using MongoDB.Bson;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IWorkForceRequirement : IMainSubCategoryBaseEntityBase, IMainBaseEntity,
                        INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITimeDuration,
                        ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus,
                        IStateFul, IScheduleDimension, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Will hold ForceTypeId or CategoryId
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Optional lower and upper hour-difference bounds, held as TimeSpan values.
        /// </summary>
        public TimeSpan? MinHourDifference { get; set; }
        public TimeSpan? MaxHourDifference { get; set; }
        public bool? IsFieldForce { get; set; }
        public bool? IsEmergency { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// The only non-nullable member this interface adds, so it reads as InfographicType.None
        /// when unset.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

    }
}
