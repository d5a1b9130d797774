/*
 * Defines an add-on attachment record that links a good and a capacity. It holds mounting-position
 * flags, link-in and link-out references, an attachment code and administrative data, over the
 * shared base contracts including scale.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAddOnAttachment : IScaleUnit
        , IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , IStateFul
        , ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase
    {
        Guid? AddOnAttachmentConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        Guid? GoodId { get; set; }
        Guid? CapacityId { get; set; }
        /// <summary>
        /// Front, rear and side are separate nullable flags, so an attachment can be marked for
        /// several positions at once or for none.
        /// </summary>
        bool? IsFrontAttachment { get; set; }
        bool? IsRearAttachment { get; set; }
        bool? IsSideAttachment { get; set; }
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string AdministrativeData { get; set; }
        string AttachmentCode { get; set; }
        /// <summary>
        /// This is nullable, giving three states: true, false or unset.
        /// </summary>
        bool? IsAddOn { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
