using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.ServiceManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Shipment Detail - database table [FreightManagement].[ShipmentDetail]
    /// </summary>
    public class ShipmentDetailCommon : ShipmentDetailCommonBase, IMainSubCategoryBaseEntity
    {
        #region Related entities

        /// <summary>
        /// One to one link to <see cref="SubCategory"/> - SubcategoryType
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// One to one link to <see cref="SubCategory"/> - SubCategory
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }        

        /// <summary>
        /// One to one link to <see cref="Consent"/> - Transit Location Consent
        /// </summary>
        [ForeignKey("TransitLocationConsentId")]
        public IConsent TransitLocationConsent { get; set; }

        /// <summary>
        /// One to one link to <see cref="Seller"/> - Seller
        /// </summary>
        [ForeignKey("SellerId")]
        public ISeller Seller { get; set; }

        /// <summary>
        /// One to one link to <see cref="FreightRoute"/> - Freight Route
        /// </summary>
        [ForeignKey("FreightRouteId")]
        public IFreightRoute FreightRoute { get; set; }

        /// <summary>
        /// One to one link to <see cref="Transport"/> - Transport
        /// </summary>
        [ForeignKey("TransportId")]
        public ITransport Transport { get; set; }

        /// <summary>
        /// One to one link to <see cref="Consent"/> - Courier Consent
        /// </summary>
        [ForeignKey("CourierConsentId")]
        public IConsent CourierConsent { get; set; }

        /// <summary>
        /// One to one link to <see cref="Consent"/> - Dispatcher Consent
        /// </summary>
        [ForeignKey("DispatcherConsentId")]
        public IConsent DispatcherConsent { get; set; }

        /// <summary>
        /// One to one link to <see cref="Address"/> - Pickup Address
        /// </summary>
        [ForeignKey("PickupAddressId")]
        public IAddress PickupAddress { get; set; }

        /// <summary>
        /// One to one link to <see cref="Consent"/> - Receiver Consent
        /// </summary>
        [ForeignKey("ReceiverConsentId")]
        public IConsent ReceiverConsent { get; set; }

        /// <summary>
        /// One to one link to <see cref="Address"/> - Delivery Address
        /// </summary>
        [ForeignKey("DeliveryAddressId")]
        public IAddress DeliveryAddress { get; set; }

        /// <summary>
        /// One to one link to <see cref="PrivacyPolicy"/> - PrivacyPolicy
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// One to one link to <see cref="Consent"/> - ProposerConsent
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// One to one link to <see cref="Consent"/> - TransactionConsent
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// One to one link to <see cref="Consent"/> - ObjectConsent
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        #region Navigation Access Path

        /// <summary>
        /// One to one link to <see cref="Action"/> - Action
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        /// <summary>
        /// One to one link to <see cref="Event"/> - Event
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        /// <summary>
        /// One to one link to <see cref="Activity"/> - Activity
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        /// <summary>
        /// One to one link to <see cref="Contract"/> - Contract
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        #endregion
        #region StateFul

        /// <summary>
        /// One to one link to <see cref="Status"/> - Status
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// One to one link to <see cref="CommStatus"/> - CommStatus
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion
        #region Approbation

        /// <summary>
        /// One to one link to <see cref="Employee"/> - ApprovedByEmployee
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// One to one link to <see cref="Employer"/> - ApprovedByEmployer
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion
        #region UserBase

        /// <summary>
        /// One to one link to <see cref="User"/> - CreatedByUser
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        /// <summary>
        /// One to one link to <see cref="User"/> - ModifiedByUser
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }        

        #endregion
        #region EmployeeBase

        /// <summary>
        /// One to one link to <see cref="Employee"/> - CreatedByEmployee
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// One to one link to <see cref="Employer"/> - CreatedByEmployer
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        /// <summary>
        /// One to one link to <see cref="Employee"/> - ModifiedByEmployee
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        /// <summary>
        /// One to one link to <see cref="Employer"/> - ModifiedByEmployer
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion

        #endregion
    }


    #region ShipmentDetailCommonDto

    /// <summary>
    /// Shipment Detail - Common DTO
    /// </summary>
    /// <remarks>
    /// <para>This class extends the CommonShortDto by adding handcrafted Foreign keys and do not mirror the object model for nested (extended) objects</para>
    /// <para>This class is used by CQRS for flat Views</para>
    /// </remarks>
    public class ShipmentDetailCommonDto : ShipmentDetailCommonBase
    {
        #region Common by Type and Versioning

        /// <summary>
        /// Subcategory Type
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }


        /// <summary>
        /// Consent on Transit Location
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransitLocationConsent { get; set; }

        /// <summary>
        /// Seller
        /// </summary>
        public Zennovik.Core.Domain.Entities.SaleManagement.SellerCommonShortDto? Seller { get; set; }

        /// <summary>
        /// Freight Route
        /// </summary>
        public FreightRouteCommonShortDto? FreightRoute { get; set; }

        /// <summary>
        /// Transport
        /// </summary>
        public Zennovik.Core.Domain.Entities.TransportManagement.TransportCommonShortDto? Transport { get; set; }

        /// <summary>
        /// Consent on Courier
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? CourierConsent { get; set; }

        /// <summary>
        /// Consent on Dispatcher
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? DispatcherConsent { get; set; }

        /// <summary>
        /// Pickup Address
        /// </summary>
        public Zennovik.Core.Domain.Entities.AddressManagement.AddressCommonShortDto? PickupAddress { get; set; }

        /// <summary>
        /// Consent on Receiver
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ReceiverConsent { get; set; }

        /// <summary>
        /// Delivery Address
        /// </summary>
        public Zennovik.Core.Domain.Entities.AddressManagement.AddressCommonShortDto? DeliveryAddress { get; set; }

        /// <summary>
        /// Shipment Detail Privacy Policy
        /// </summary>
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Consent of Proposer
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// Consent on Transaction
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Consent on Object
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

        #region Navigation Access Path

        /// <summary>
        /// Action
        /// </summary>
        public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Event
        /// </summary>
        public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Activity
        /// </summary>
        public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// Contract
        /// </summary>
        public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

        #endregion
        #region StateFul

        /// <summary>
        /// Current Status
        /// </summary>
        public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Current CommStatus
        /// </summary>
        public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion
        #region Approbation

        /// <summary>
        /// Approved By Employee
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Approved By Employer
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #endregion

        #region UserBase

        /// <summary>
        /// Created By User
        /// </summary>
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// Modified by user
        /// </summary>
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }


        #endregion
        #region EmployeeBase

        /// <summary>
        /// Created By Employee
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// Created By Employer
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// Modified by employee
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Modified By Employer
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }


        #endregion

        #endregion
    }

    #endregion

    #region ShipmentDetailCommonShortDto

    /// <summary>
    ///  Shipment Detail - Common Short DTO
    /// </summary>
    /// <remarks>
    ///  This class is used on CQRS for flat Views
    /// </remarks>
    public class ShipmentDetailCommonShortDto : ShipmentDetailCommonBase
    {
    }

    #endregion

    #region ShipmentDetailCommonModel

    /// <summary>
    ///  Shipment Detail - Common Model
    /// </summary>
    /// <remarks>
    ///  This class is used on API for POST/PUT and results
    /// </remarks>
    public class ShipmentDetailCommonModel : ShipmentDetailCommonBase
    {
    }

    #endregion
}
