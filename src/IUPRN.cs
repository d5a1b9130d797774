using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Property reference contract, keyed by the UPRN value plus ISO country codes and a postcode.
    /// </summary>
    public interface IUPRN : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
       
        /// <summary>
        /// UPRN is a nullable Int64, so it holds the twelve digits of a property reference.
        /// </summary>
        Nullable<Int64> UPRN { get; set; }

        /// <summary> 
        ///ISO 3166-1 alpha-3 code(Maximum 9 alphabetical characters). Additional space allocated for future grow of ISO 
        /// </summary>
        string ISOA3 { get; set; }

        /// <summary> 
        /// ISO 3166-1 numeric-3 code(Maximum 9 numbers characters). Additional space allocated for future grow of ISO 
        /// </summary>
        Nullable<Int32> ISON3 { get; set; }

        /// <summary>
        /// Postcode is free text; no format rule is enforced in this contract.
        /// </summary>
        string Postcode { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        
        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
