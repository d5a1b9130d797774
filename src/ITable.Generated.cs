/*
 * Declares the settable properties of a table entity on top of its inherited shared contracts.
 * Besides attendee limits and optional links in and out, it holds a 2D polygon typed with the
 * Npgsql PostgreSQL polygon struct. It also holds free-text administrative data, matching the
 * SpacePlan2D and AdministrativeData members on ISubdivision.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain
{
    ///<summary>
    ///Interface representing the entity Table
    /// </summary>	
    public interface ITable : IMainSubCategoryBaseEntityBase
        ,IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , Zennovik.Core.Domain.Contracts.IProposerConsentPath
        , Zennovik.Core.Domain.Models.ITransactionStatus
        , Zennovik.Core.Domain.Interfaces.IStateFul
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ClassLevelId { get; set; }
		Guid? DinerOwnerConsentId { get; set; }
		Guid? DinerOwnerId { get; set; }
		bool? IsReserved { get; set; }
		bool? IsShared { get; set; }
		/// <summary>
		/// Non-nullable ints with no relation between minimum and maximum enforced here.
		/// </summary>
		int MaxAttendees { get; set; }
		int MinAttendees { get; set; }
		Guid? LinkInId { get; set; }
		Guid? LinkOutId { get; set; }
		string? LinkingMessage { get; set; }
		/// <summary>
		/// Nullable int beside the LinkingMessage string; either may be set without the other.
		/// </summary>
		int? LinkingMessageLingoKey { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
		string? AdministrativeData { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
