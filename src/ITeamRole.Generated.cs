/*
 * Declares a team role entity that joins employer, employee, user and role ids, each a nullable
 * Guid, with display fields. These sit on top of the shared contracts and ITime, but not
 * IUserBase.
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
    ///Interface representing the entity TeamRole
    /// </summary>	
    public interface ITeamRole : IMainSubCategoryBaseEntityBase
        ,Zennovik.Core.Domain.Interfaces.ITime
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
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? EmployerId { get; set; }
		Guid? EmployeeId { get; set; }
		/// <summary>
		/// Any subset of these four ids may be null, since the contract requires none of them.
		/// </summary>
		Guid? UserId { get; set; }
		Guid? RoleId { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
