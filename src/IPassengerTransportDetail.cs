/*
 * Declares the property contract for a passenger transport detail record: optional Guid
 * references, attendee limits, display fields and an optional privacy policy id. These sit on a
 * long list of base interfaces, and every implementer must also provide their members. The
 * interface holds no logic, so implementers supply the storage and any checks.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for handling passenger transport details.
/// </summary>
public interface IPassengerTransportDetail : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute,
    Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute,
    Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase,
    IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Each Guid? reference below reads null when no link is set, which is distinct from
    /// Guid.Empty.
    /// </summary>
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    Nullable<Guid> BusinessDiaryBookingId { get; set; } //BusinessDiaryBookingId [R]
    Nullable<Guid> PickUpBranchId { get; set; } //PickUpBranchId [R]
    Nullable<Guid> DropOffBranchId { get; set; } //DropOffBranchId [R]
    Nullable<Guid> InsuranceId { get; set; } //InsuranceId [R]
    Nullable<Guid> ChecklistFormId { get; set; } //ChecklistFormId [R]
    /// <summary>
    /// Both limits are plain ints, so an unset value reads 0, and nothing here keeps MinAttendees
    /// at or below MaxAttendees.
    /// </summary>
    int MaxAttendees { get; set; } //MaxAttendees
    int MinAttendees { get; set; } //MinAttendees
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
