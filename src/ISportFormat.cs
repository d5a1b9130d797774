/*
 * Declares the contract for a sport format record. The inherited interfaces supply the shared
 * members, and this interface adds nullable ids, counts, attendee limits, link ids and optional
 * flags. It holds no logic: every member is a get/set property, so each implementing class decides
 * storage and validation. Nullable types let a value stay unset, while the few non-nullable
 * members always carry a value.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportFormat : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? MerchandisesId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? SubWizardConsentId { get; set; }
        public Guid? SubWizardId { get; set; }
        public Guid? ChoiceLabelId { get; set; }
        public string MerchandiseBarcode { get; set; }
        /// <summary>
        /// This is the only non-nullable Guid here, so unlike the other ids it cannot use null to
        /// mean absent.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// Non-nullable like the attendee limits, so these counts have no unset state.
        /// </summary>
        public int UnitQuantity { get; set; }
        public Guid? ChildCatalogueId { get; set; }
        public decimal? QTYRatio { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? WorkingShhiftId { get; set; }
        /// <summary>
        /// Nothing in the contract ties MinAttendees to MaxAttendees; any check that the minimum
        /// does not exceed the maximum is left to implementers.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public Guid? LinkInId { get; set; }
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public Guid? LinkOutId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// These three play-mode members are typed int? rather than bool?, so callers assign
        /// numbers instead of true or false, and null leaves the mode unset.
        /// </summary>
        public int? IsGroupPlay { get; set; }
        public int? IsTeamPlay { get; set; }
        public int? IsIndividualPlay { get; set; }
        /// <summary>
        /// Counts, as nullable ints; null means the count is not set.
        /// </summary>
        public int? NumberOfContenders { get; set; }
        public int? NumberOfRounds { get; set; }
        public int? MatchesPerRound { get; set; }
        /// <summary>
        /// Nullable bools have three states: true, false, or null for not recorded.
        /// </summary>
        public bool? IsProfessional { get; set; }
        public bool? IsOfficial { get; set; }
        public bool? IsScoreboard { get; set; }
        public bool? IsGender { get; set; }
        public bool? IsPrizeAward { get; set; }
        public bool? IsSegments { get; set; }
        public bool? IsVenue { get; set; }
        public bool? IsFacilities { get; set; }
        public bool? IsApparatus { get; set; }
        public bool? IsSportsGear { get; set; }
        public bool? IsRulesApply { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
