/*
 * Declares the contract for a room over the shared base interfaces. It adds class level and diner
 * owner references, an attendee range, display fields, an optional NpgsqlPolygon space plan and
 * administrative text.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
namespace Zennovik.Core.Domain
{
    public interface IRoom :
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IStateFul
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase

    {

        #region [-Members 03-]
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? ClassLevelId { get; set; }
        System.Guid? DinerOwnerConsentId { get; set; }
        System.Guid? DinerOwnerId { get; set; }
        /// <summary>
        /// MaxAttendees and MinAttendees are independent ints, and nothing in this contract keeps
        /// MinAttendees from exceeding MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }


        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }


        NpgsqlPolygon? SpacePlan2D { get; set; }
        string? AdministrativeData { get; set; }
        System.Guid? PrivacyPolicyId { get; set; }

        #endregion [-Members 03-]

    }//end
}//end namespace
