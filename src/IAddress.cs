/*
 * Defines an address record with an optional UPRN, Alpha3Code and AlphaNumericCode. It also holds
 * three address lines, each paired with a nullable lingo key, a postcode reference, display fields
 * and the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAddress: IMainSubCategoryBaseEntityBase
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
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is a nullable long, so it may be absent, and it holds values beyond the int limit
        /// of 2,147,483,647.
        /// </summary>
        long? UPRN { get; set; }
        string Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        string AddressLine1 { get; set; }
        int? AddressLine1LingoKey { get; set; }
        string AddressLine2 { get; set; }
        int? AddressLine2LingoKey { get; set; }
        string AddressLine3 { get; set; }
        int? AddressLine3LingoKey { get; set; }
        /// <summary>
        /// The postcode is referenced through a consent id and an id, and both are nullable.
        /// </summary>
        Guid? PostcodeConsentId { get; set; }
        Guid? PostcodeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
