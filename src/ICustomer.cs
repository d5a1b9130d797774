/*
 * Defines the customer record contract: an implementing class must expose every member of the
 * listed base contracts together with the name, verification, picture and rating properties
 * declared here. IDataSynchronization and IEmployeeBase both extend IKey, so an implementer
 * supplies IKey's members once for both.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NetTopologySuite.Geometries;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface ICustomer : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, ITime, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? CustomerConsentId { get; set; }
        System.Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Raw picture bytes held on the record itself, apart from the ImagePath string. It is a
        /// reference type, so it can be null.
        /// </summary>
        byte[] ProfilePicture { get; set; }
        System.Guid? CourtesyTitleId { get; set; }
        string FirstName { get; set; }
        System.Int32? FirstNameLingoKey { get; set; }
        string PhoneticFirstName { get; set; }
        string MiddleName { get; set; }
        System.Int32? MiddleNameLingoKey { get; set; }
        string PhoneticMiddleName { get; set; }
        string LastName { get; set; }
        System.Int32? LastNameLingoKey { get; set; }
        string PhoneticLastName { get; set; }
        System.Boolean? IsIdentityVerified { get; set; }
        System.Boolean? IsAddressVerified { get; set; }
        /// <summary>
        /// Contact and TrustRating are non-nullable ints, unlike most fields here, so they always
        /// carry a number and can never be null.
        /// </summary>
        System.Int32 Contact { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        System.Int32 TrustRating { get; set; }
        System.Guid? PrivacyPolicyId { get; set; }
    }
}
