/*
 * Declares a team invitation that links an employer, an employee, a team and a contact by nullable
 * Guid, alongside an email string and an acceptance flag. It inherits the shared contracts but not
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
    ///Interface representing the entity TeamInvitation
    /// </summary>	
    public interface ITeamInvitation : IMainSubCategoryBaseEntityBase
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
		Guid? TeamId { get; set; }
		/// <summary>
		/// Non-nullable int, unlike the surrounding ids, so it always holds a number, which is 0
		/// when an auto-property is left unset.
		/// </summary>
		int EmployeeNo { get; set; }
		Guid? ContactId { get; set; }
		string? EmailInvitation { get; set; }
		/// <summary>
		/// Nullable bool: null is distinct from false, so code reading it must treat the three
		/// states separately.
		/// </summary>
		bool? IsInvitationAccepted { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
