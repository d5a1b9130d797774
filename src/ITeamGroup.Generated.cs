/*
 * Declares a team group whose own members are only attendee limits, display fields and a privacy
 * policy link. Everything else comes from its inherited shared contracts, which include ITime and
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
    ///Interface representing the entity TeamGroup
    /// </summary>	
    public interface ITeamGroup : IMainSubCategoryBaseEntityBase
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
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Non-nullable ints, so an unset auto-property reads as 0, and nothing here checks
        /// MinAttendees against MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
		int MinAttendees { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
