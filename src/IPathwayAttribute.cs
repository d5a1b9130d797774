/*
 * Describes the physical and access attributes of a pathway: optional flags and measurements,
 * inbound and outbound link ids, display fields and a two-dimensional PostgreSQL polygon. Every
 * member is nullable or a reference type, so a record may leave any attribute unset. The interface
 * has no logic and relies on implementers and its many base interfaces for storage and shared
 * members.
 */
using System;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for the pathway attribute.
/// </summary>
public interface IPathwayAttribute : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    Zennovik.Core.Domain.Interfaces.IVersion, Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITime,
    IFlexDataRoute, ITransitRoute, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    /// <summary>
    /// These Nullable&lt;bool&gt; flags are three-state: true, false, or null when the attribute
    /// was never recorded.
    /// </summary>
    Nullable<bool> IsStop { get; set; } //IsStop
    Nullable<bool> IsExit { get; set; } //IsExit
    string Elevation { get; set; } //Elevation
    string ScenicViews { get; set; } //ScenicViews
    string SurfaceCondition { get; set; } //SurfaceCondition
    Nullable<int> Lane { get; set; } //Lane
    Nullable<int> MaxSpeed { get; set; } //MaxSpeed
    Nullable<int> Capacity { get; set; } //Capacity
    /// <summary>
    /// Sizes use decimal, which keeps base-ten fractions exact; for example 0.1m + 0.2m equals
    /// 0.3m, unlike the same sum in double. No unit is fixed here.
    /// </summary>
    Nullable<decimal> Height { get; set; } //Height
    Nullable<decimal> Width { get; set; } //Width
    Nullable<decimal> Length { get; set; } //Length
    Nullable<decimal> Depth { get; set; } //Depth
    Nullable<decimal> VerticalDrop { get; set; } //VerticalDrop
    Nullable<decimal> TrackGauge { get; set; } //TrackGauge
    Nullable<bool> IsAccessibility { get; set; } //IsAccessibility
    Nullable<bool> IsHorseRidingAllowed { get; set; } //IsHorseRidingAllowed
    Nullable<bool> IsHorseStabling { get; set; } //IsHorseStabling
    Nullable<bool> IsLighting { get; set; } //IsLighting
    Nullable<bool> IsElectrified { get; set; } //IsElectrified
    Nullable<bool> IsToll { get; set; } //IsToll
    Nullable<bool> IsLocks { get; set; } //IsLocks
    /// <summary>
    /// LinkInId and LinkOutId are independent optional Guids; nothing here requires the two to
    /// differ or to both be set.
    /// </summary>
    Nullable<Guid> LinkInId { get; set; } //LinkInId
    Nullable<Guid> LinkOutId { get; set; } //LinkOutId
    string LinkingMessage { get; set; } //LinkingMessage
    Nullable<int> LinkingMessageLingoKey { get; set; } //LinkingMessageLingoKey
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    /// <summary>
    /// NpgsqlPolygon is an Npgsql struct mapping the PostgreSQL polygon type, so the
    /// Nullable&lt;&gt; wrapper is what lets a plan be absent.
    /// </summary>
    Nullable<NpgsqlPolygon> ArialPlan2D { get; set; } //ArialPlan2D
    string AdministrativeData { get; set; } //AdministrativeData
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
