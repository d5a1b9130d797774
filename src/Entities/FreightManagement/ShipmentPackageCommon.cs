using NetTopologySuite.Geometries;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.ServiceManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Shipment Package - base of the database table [FreightManagement].[ShipmentPackage]
    /// </summary>
    public abstract class ShipmentPackageCommonBase : MainSubCategoryBaseEntity, IShipmentPackage
    {
        #region Consent

        /// <summary>
        /// ConsentKey is fixed at 40315 for every shipment package, whatever is assigned to it. The
        /// setter discards its value so that a mapper, deserializer or object initializer that
        /// writes this property cannot change the key. It overrides the base member so that code
        /// working through MainSubCategoryBaseEntity still reads this constant. Any code that looks
        /// up consent by this key depends on the number staying the same, so changing it cuts off
        /// the link to consents that were recorded under 40315. A derived DTO or model also
        /// inherits the override, so every class built on this base reports the same key as the
        /// ShipmentPackageCommon entity.
        /// </summary>
        public override int ConsentKey { get => 40315; set { } }

        #endregion

        #region Properties

        #region Common by Type and Versioning (Exposed)

        public Guid? SubcategoryTypeId { get; set; }

        #endregion
        #region BusinessEntityBase (Exposed)

        /// <summary>
        /// The Reference No is an auto-incremented, unique number of the Shipment Package
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ShipmentPackageNo { get; set; }

        #endregion
        #region Dimensions

        /// <summary>
        /// Maximum width
        /// </summary>
        public decimal MaxWidth { get; set; }

        /// <summary>
        /// Maximum length
        /// </summary>
        public decimal? MaxLength { get; set; }

        /// <summary>
        /// Maximum height
        /// </summary>
        public decimal MaxHeight { get; set; }

        /// <summary>
        /// Volumetric shape of the package
        /// </summary>
        public GeometryCollection? VolumetricShape { get; set; }

        /// <summary>
        /// Number of parcels
        /// </summary>
        public int NumberOfParcel { get; set; }

        #endregion
        #region Volume and Weight

        /// <summary>
        /// Volume Unit of Measurement
        /// </summary>
        public Guid VolumeUoMId { get; set; }

        /// <summary>
        /// Volume quantity in the Volume Unit of Measurement
        /// </summary>
        public decimal VolumeUnitQuantity { get; set; }

        /// <summary>
        /// Weight Unit of Measurement
        /// </summary>
        public Guid WeightUoMId { get; set; }

        /// <summary>
        /// Weight quantity in the Weight Unit of Measurement
        /// </summary>
        public decimal WeightUnitQuantity { get; set; }

        /// <summary>
        /// Maximum weight
        /// </summary>
        public decimal MaxWeight { get; set; }

        /// <summary>
        /// Minimum weight
        /// </summary>
        public decimal MinWeight { get; set; }

        /// <summary>
        /// Maximum volume
        /// </summary>
        public decimal MaxVolume { get; set; }

        /// <summary>
        /// Minimum volume
        /// </summary>
        public decimal MinVolume { get; set; }

        #endregion
        #region Courier

        /// <summary>
        /// Consent of Courier
        /// </summary>
        public Guid? CourierConsentId { get; set; }

        /// <summary>
        /// Courier
        /// </summary>
        public Guid? CourierId { get; set; }

        #endregion
        #region Scope

        /// <summary>
        /// Is local shipment
        /// </summary>
        public bool? IsLocal { get; set; }

        /// <summary>
        /// Is national shipment
        /// </summary>
        public bool? IsNational { get; set; }

        /// <summary>
        /// Is international shipment
        /// </summary>
        public bool? IsInternational { get; set; }

        /// <summary>
        /// Is inbound shipment
        /// </summary>
        public bool? IsInbound { get; set; }

        /// <summary>
        /// Is outbound shipment
        /// </summary>
        public bool? IsOutbound { get; set; }

        /// <summary>
        /// Is shipment in both ways
        /// </summary>
        public bool? IsBothWays { get; set; }

        #endregion
        #region SubCategoryBaseEntity (Exposed)

        /// <summary>
        /// ImagePath used for storing json files on WEB API
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Icon path for reference image file on PNG or similar format
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Infographic for reference image file on PNG or similar format
        /// </summary>
        public InfographicType Infographic { get; set; }

        #endregion
        #region PrivacyCompliance (Exposed)

        /// <summary>
        /// PrivacyPolicyId is nullable, and ShipmentPackageCommon binds its PrivacyPolicy
        /// navigation to it by name. Renaming it breaks that ForeignKey string. The proposer,
        /// transaction and object groups each pair a consent id, which the entity navigates to an
        /// IConsent, with a bare id that has no navigation property in the shown code. Each pair
        /// can be null on its own. The ExchangeName, RoutingKey, Headers, Priority and correlation
        /// fields mirror message-publish metadata, and Headers is a single string rather than a
        /// dictionary. ExpirationTime and ApprovedOn are DateTime values tagged timestamptz; Npgsql
        /// writes a timestamptz only from a DateTime whose Kind is Utc, so a local or unspecified
        /// time is rejected when saved. CurrentState is a plain int that can be set without
        /// CurrentStatusId, so the two are not kept in step by this class. IsBroadcast, IsDownload
        /// and IsDeltaServe are non-nullable and default to false on a new instance.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        #endregion
        #region Consent (Exposed)

        /// <summary>
        /// Consent of Proposer
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Proposer
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Consent of Transaction Proposer
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Transaction Proposer
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Consent of Transaction Object
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Transaction Object Proposer
        /// </summary>
        public Guid? ObjectId { get; set; }

        #endregion
        #region FlexDataRoute

        /// <summary>
        /// JSON container for flexible data encoded as a string
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion
        #region IStampedChange (Transient)

        /// <summary>
        /// The configured exchange
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// The publish time routing key
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// The publish-time message headers
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// The message type
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Transmission Priority Definition
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Reply to Queue for messages to another destination
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Is Persisted in the Queue
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Expiration time and date for message
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Accounting Key
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// The parent Correlation Id
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// The Correlation Id that is tracking all communications transfer between messages
        /// </summary>
        public Guid? CorrelationId { get; set; }

        #endregion
        #region ITrack (Exposed)

        /// <summary>
        /// The unique tracking ID
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        #region Navigation Access Path - NAP (Exposed)

        /// <summary>
        /// The Current Action Navigation Access Path (Track)
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// The Current Event Navigation Access Path (Track)
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// The Current Activity Navigation Access Path (Track)
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// The Contract on Current Activity Navigation Access Path (Track)
        /// </summary>
        public Guid? ContractId { get; set; }

        #endregion
        #region StateFul IStateFul (Exposed)

        /// <summary>
        /// Current State of entity as an enumerated integer
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Current Status
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Current CommStatus
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        #endregion
        #region Certification (Exposed)

        /// <summary>
        /// Certification
        /// </summary>
        public Certification Certification { get; set; }

        #endregion
        #region Approbation (Transient)

        /// <summary>
        /// Is Requisite
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Is Approved
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Approved On Date and Time
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Approved by Employee
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Approved by Employer
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion
        #region Data synchronization (Exposed)

        /// <summary>
        /// Version of the entity instance
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Synchronization serial number
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Is Broadcast
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Only pull updates from the Web API
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Stop pushing updates
        /// </summary>
        public bool IsDeltaServe { get; set; }

        #region UserBase (Exposed)

        /// <summary>
        /// User who created
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// User who made an Update
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        #endregion
        #region EmployeeBase (Exposed)

        /// <summary>
        /// Created by employee
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Created By Employer
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Modified by employee
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Modified By Employer
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
        #endregion
        #endregion

        #endregion
    }

    /// <summary>
    /// Shipment Package - database table [FreightManagement].[ShipmentPackage]
    /// </summary>
    public class ShipmentPackageCommon : ShipmentPackageCommonBase, IMainSubCategoryBaseEntity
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
        /// One to one link to <see cref="UnitOfMeasurement"/> - VolumeUoM
        /// </summary>
        [ForeignKey("VolumeUoMId")]
        public IUnitOfMeasurement VolumeUoM { get; set; }

        /// <summary>
        /// One to one link to <see cref="UnitOfMeasurement"/> - WeightUoM
        /// </summary>
        [ForeignKey("WeightUoMId")]
        public IUnitOfMeasurement WeightUoM { get; set; }

        /// <summary>
        /// One to one link to <see cref="Consent"/> - CourierConsent
        /// </summary>
        [ForeignKey("CourierConsentId")]
        public IConsent CourierConsent { get; set; }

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


    #region ShipmentPackageCommonDto

    /// <summary>
    /// Shipment Package - Common DTO
    /// </summary>
    /// <remarks>
    /// <para>This class extends the CommonShortDto by adding handcrafted Foreign keys and do not mirror the object model for nested (extended) objects</para>
    /// <para>This class is used by CQRS for flat Views</para>
    /// </remarks>
    public class ShipmentPackageCommonDto : ShipmentPackageCommonBase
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
        /// Volume Unit of Measurement
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.UnitOfMeasurementCommonShortDto? VolumeUoM { get; set; }

        /// <summary>
        /// Weight Unit of Measurement
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.UnitOfMeasurementCommonShortDto? WeightUoM { get; set; }

        /// <summary>
        /// Consent on Courier
        /// </summary>
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? CourierConsent { get; set; }

        /// <summary>
        /// Shipment Package Privacy Policy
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

    #region ShipmentPackageCommonShortDto

    /// <summary>
    ///  Shipment Package - Common Short DTO
    /// </summary>
    /// <remarks>
    ///  This class is used on CQRS for flat Views
    /// </remarks>
    public class ShipmentPackageCommonShortDto : ShipmentPackageCommonBase
    {
    }

    #endregion

    #region ShipmentPackageCommonModel

    /// <summary>
    ///  Shipment Package - Common Model
    /// </summary>
    /// <remarks>
    ///  This class is used on API for POST/PUT and results
    /// </remarks>
    public class ShipmentPackageCommonModel : ShipmentPackageCommonBase
    {
    }

    #endregion
}
