/*
 * Declares a team entity that holds nullable employer and employee links plus display fields, on
 * top of the shared contracts and ITime. It does not inherit IUserBase, so a team cannot be passed
 * where that contract is required.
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
    ///Interface representing the entity Team
    /// </summary>	
    public interface ITeam : IMainSubCategoryBaseEntityBase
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
        /// <summary>
        /// Both ids are nullable Guids, so a team may exist with neither link set.
        /// </summary>
        Guid? EmployerId { get; set; }
		Guid? EmployeeId { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
