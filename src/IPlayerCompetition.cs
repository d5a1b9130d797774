/*
 * Declares the property contract for a player competition record: a competition number, message
 * text with a separate optional integer key, a registration deadline, participant counts, attendee
 * limits and display fields. Only data is declared; implementers supply the storage and any
 * validation.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for player competition.
/// </summary>
public interface IPlayerCompetition : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation,
    Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus,
    Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
    Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    /// <summary>
    /// PlayerCompetitionNo is a non-nullable int, so an instance that never set it reads 0.
    /// </summary>
    int PlayerCompetitionNo { get; set; } //PlayerCompetitionNo
    string Message { get; set; } //Message
    Nullable<int> MessageLingoKey { get; set; } //MessageLingoKey
    Nullable<DateTime> RegistrationDeadLine { get; set; } //RegistrationDeadLine
    /// <summary>
    /// NumberOfParticipants can be null, unlike the attendee limits below, which read 0 when unset.
    /// No relation among the three is enforced here.
    /// </summary>
    Nullable<int> NumberOfParticipants { get; set; } //NumberOfParticipants
    int MaxAttendees { get; set; } //MaxAttendees
    int MinAttendees { get; set; } //MinAttendees
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
