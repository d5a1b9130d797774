using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetCommonBase"/> serves as a base entity or model that represents general attributes and relationships
    /// common to all subtypes of the <see cref="IBuiltAsset"/> entity.
    /// It encompasses properties and functionalities that are applicable across various subtypes
    /// of the built asset hierarchy, providing a unified interface and structure.
    /// This base entity facilitates the representation of built assets 
    /// that share certain attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built assets while leveraging shared attributes and behaviors.
    /// </summary>
    public abstract class BuiltAssetCommonBase : MainSubCategoryBaseEntity, IBuiltAsset
    {
        /// <summary>
        /// Overrides the ConsentKey property to use BuiltAsset Consent.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentKeyEnum.BuiltAsset; set { } }
        /// <summary>
        /// The unique trait identifier for sub category level of the main category of the entity.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Building Reference Number
        /// </summary>
        public long? UPRN { get; set; }
        /// <summary>
        /// The Alpha3Code property represents a unique three-letter alphanumeric code assigned
        /// to each built asset.<br />
        /// It typically follows alphabetical convention and is used for quick identification.
        /// </summary>
        public string? Alpha3Code { get; set; }
        /// <summary>
        /// The AlphaNumericCode property represents a unique code consisting of alphanumeric characters,
        /// assigned to each built asset.<br />
        /// It is used for internal identification and tracking within a system.
        /// </summary>
        public int AlphaNumericCode { get; set; }
        /// <summary>
        /// Gets or sets the year when the build asset was completed.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EstablishYear { get; set; }
        /// <summary>
        /// A stored count, not computed from related rows, so callers must keep it in step with the
        /// sub-objects it counts.
        /// </summary>
        public int NumberOfSubobject { get; set; }
        /// <summary>
        /// Gets or sets the maximum capacity value for the built asset.
        /// </summary>
        public Guid? CapacityId { get; set; }
        /// <summary>
        /// Gets or sets the area of the built asset in square meters.
        /// <br/>
        /// Represents the total horizontal space covered by the built asset, typically measured in square meters.
        /// </summary>
        public decimal? AreaSquareMeters { get; set; }
        /// <summary>
        /// Gets or sets the volume of the built asset in cubic meters.
        /// </summary>
        /// <remarks>
        /// Represents the total three-dimensional space occupied by the built asset, typically measured in cubic meters.
        /// This property provides a measure of the spatial capacity or dimensionality of the built asset.
        /// </remarks>
        public decimal? VolumeCubicMeters { get; set; }
        /// <summary>
        /// Gets the URI that points to the image representing the built asset.
        /// </summary>
        /// <remarks>
        /// The URI can be a relative or absolute path to the image file.
        /// If the property is not set, this method returns null.
        /// </remarks>
        public string? ImagePath { get; set; }
        /// <summary>
        /// Gets the URI that points to the map representing the built asset. <br/>
        /// <see href="https://developer.mapquest.com/esri/documentation/mapbox-vector-tile-api/v2/directions/maneuver-types/">Mapquest</see>
        /// </summary>
        /// <remarks>
        /// The URI can be a relative or absolute path to the map file.
        /// If the property is not set, this method returns null.
        /// </remarks>
        public string? Icon { get; set; } // URI To map
        /// <summary>
        /// Represents the type of infographic used to visually communicate details about the asset. <br/>
        /// It defines the infographic style and data representation format.
        /// </summary>
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Npgsql's polygon type maps to the PostgreSQL geometric polygon column rather than a
        /// PostGIS geometry, so NetTopologySuite functions do not apply to it.
        /// </summary>
        public NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
        /// <summary>
        /// Gets or sets additional administrative data associated with the built asset, stored in JSON format.
        /// This property can be used to store additional administrative information such as administrative codes, 
        /// regulations, or other administrative details related to built asset management.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        /// <summary>
        /// Gets or sets the unique identifier for the privacy policy class associated with the entity.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        // property owner consents
        /// <summary>
        /// Represents the unique identifier for the proposer consent.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Represents the unique identifier for the proposer.
        /// </summary>
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Represents the unique identifier for the transaction consent.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// Represents the unique identifier for the built space transaction.
        /// </summary>
        public Guid? TransactionId { get; set; }
        /// <summary>
        /// Represents the unique identifier for the object consent.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }
        /// <summary>
        /// Represents the unique identifier for the built space object.
        /// </summary>
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Gets or sets additional data stored in JSON format, associated with the built asset.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These fields hold publish settings for a message about this asset: exchange, routing
        /// key, headers, type, priority, reply queue and persistence. They are persisted only;
        /// nothing here sends anything.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// One string rather than a key/value map, so producer and consumer must share the same
        /// encoding.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        /// <summary>
        /// Null means no priority was given, which is not the same as zero.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        /// <summary>
        /// Tri-state flag; null leaves durability unspecified.
        /// </summary>
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Mapped as timestamptz, so write UTC values; Npgsql handles DateTime kinds differently
        /// for this column type.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// Optional integer key with no range enforced here.
        /// </summary>
        public int? AccountingKey { get; set; }
        /// <summary>
        /// The parent correlation ties this record's message to the one that triggered it;
        /// CorrelationId groups the chain.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        /// <summary>
        /// Optional tracking and workflow identifiers; ActionId, EventId, ActivityId and ContractId
        /// each back a navigation in the derived entity.
        /// </summary>
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// Nullable, so the related workflow record is optional and the row can be saved without
        /// it.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Gets or sets the current state.
        /// </summary>
        public int CurrentState { get; set; }
        /// <summary>
        /// Gets or sets the current status identifier.
        /// </summary>
        /// <value>The current status identifier.</value>
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// Gets or sets the current communication status identifier.
        /// </summary>
        /// <value>The current communication status identifier.</value>
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Gets or sets the certification status of the built asset.
        /// </summary>
        public Certification Certification { get; set; } = Certification.Bad;
        /// <summary>
        /// Gets or sets a value indicating whether the built asset is required.
        /// </summary>
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the built asset is approved.
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Gets or sets the date and time when the built asset was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the employee who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the employer who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Gets or sets the entity version.
        /// </summary>
        /// <value>
        /// The entity version.
        /// </value>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;
        /// <summary>
        /// Gets or sets the synchronization identifier.
        /// </summary>
        /// <value>
        /// The synchronization identifier.
        /// </value>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is broadcast information to the client.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is broadcast; otherwise, <c>false</c>.
        /// </value>
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Gets or sets the synchronization timestamp.
        /// </summary>
        /// <value>
        /// The synchronization timestamp.
        /// </value>
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is download changes from CRM.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is download; otherwise, <c>false</c>.
        /// </value>
        public bool IsDownload { get; set; } = false;
        /// <summary>
        /// for bradcasting by synchronize job
        /// </summary>
        public bool IsDeltaServe { get; set; } = false;
        /// <summary>
        /// Gets or sets the identifier of the user who created the entity.
        /// </summary>
        /// <value>
        /// The identifier of the user who created the entity.
        /// </value>
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the user who last modified the entity.
        /// </summary>
        /// <value>
        /// The identifier of the user who last modified the entity.
        /// </value>
        public Guid? ModifiedByUserId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the employee who created the entity.
        /// </summary>
        /// <value>
        /// The identifier of the employee who created the entity.
        /// </value>
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the employer who created the entity.
        /// </summary>
        /// <value>
        /// The identifier of the employer who created the entity.
        /// </value>
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the employee who last modified the entity.
        /// </summary>
        /// <value>
        /// The identifier of the employee who last modified the entity.
        /// </value>
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the employer who modified the entity.
        /// </summary>
        /// <value>
        /// The identifier of the employer who modified the entity.
        /// </value>
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
