using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISportData` interface defines the contract for entities representing sport data within an application.
    /// It encapsulates common behaviors and tracking functionalities essential for managing sport data, including access paths,
    /// transaction consents, proposer consents, versioning, time tracking, geographical details, and more.
    /// This interface ensures that any class implementing it will have access to these shared behaviors, promoting consistency
    /// and reusability across different sport data-related entities.
    /// </summary>
    public interface ISportData : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Every context id is nullable, so one data row may belong to a sport, game, format,
        /// tournament, team match or contest, or to any mix of them.
        /// </summary>
        public Guid? SportId { get; set; }
        public Guid? GameId { get; set; }
        public Guid? FormatId { get; set; }
        public Guid? TournamentId { get; set; }
        public Guid? TeamMatchId { get; set; }
        public Guid? ContestId { get; set; }
        /// <summary>
        /// This is the unit of measure for UnitQuantity. UnitQuantity is a non-nullable int and
        /// defaults to 0.
        /// </summary>
        public Guid? UoMId { get; set; }
        public int UnitQuantity { get; set; }
        /// <summary>
        /// This is free-form text, and the contract does not fix its structure.
        /// </summary>
        public string ContestData { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
