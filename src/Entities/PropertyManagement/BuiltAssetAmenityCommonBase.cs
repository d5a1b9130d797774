using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetAmenityCommonBase"/> serves as a base entity or model that represents general attributes and relationships
    /// common to all subtypes of the <see cref="IBuiltAssetAmenity"/> entity.
    /// It encompasses properties and functionalities that are applicable across various subtypes
    /// of the built asset amenity hierarchy, providing a unified interface and structure.
    /// This base entity facilitates the representation of built asset amenities 
    /// that share certain attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, administrative data, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built asset amenities while leveraging shared attributes and behaviors.
    /// </summary>
    public abstract class BuiltAssetAmenityCommonBase : MainSubCategoryBaseEntity, IBuiltAssetAmenity
    {
        /// <summary>
        /// Overrides the ConsentKey property to use BuiltAssetAmenity Consent.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentKeyEnum.BuiltAssetAmenity; set { } }
        /// <summary>
        /// Represents the unique identifier for the subcategory type associated with the built asset amenity.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Filled in by the database as an identity column, so a value set here before insert is
        /// not what gets stored; treat it as read-back only.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BuiltAssetAmenityNo { get; set; }
        /// <summary>
        /// The Alpha3Code property represents a unique three-letter alphanumeric code assigned
        /// to each built asset amenity.<br />
        /// It typically follows alphabetical convention and is used for quick identification.<br />
        /// For example, "GYM" for Gym amenity, "PLY" for Playground amenity, etc.
        /// </summary>
        public string? Alpha3Code { get; set; }
        /// <summary>
        /// The AlphaNumericCode property represents a unique code consisting of alphanumeric characters,
        /// assigned to each built asset amenity.<br />
        /// It is used for internal identification and tracking within a system.
        /// </summary>
        public int AlphaNumericCode { get; set; }
        /// <summary>
        /// Represents the unique identifier of the elevation level associated with the built asset amenity.
        /// </summary>
        public Guid? ElevationLevelId { get; set; }
        /// <summary>
        /// Self-reference to another amenity, forming a tree; null marks a top-level amenity, and
        /// nothing here stops an amenity from naming itself or an ancestor as parent.
        /// </summary>
        public Guid? ParentBuiltAssetAmenityId { get; set; }
        /// <summary>
        /// Kept as a plain count, not derived from children pointing here via
        /// ParentBuiltAssetAmenityId, so it must be updated alongside any change to the child set
        /// or it drifts.
        /// </summary>
        public int NumberOfSubobject { get; set; }
        /// <summary>
        /// Gets or sets the area of the built asset amenity in square meters.
        /// <br/>
        /// Represents the total horizontal space covered by the built asset amenity, typically measured in square meters.
        /// </summary>
        public decimal? AreaSquareMeters { get; set; }
        /// <summary>
        /// Gets or sets the path to the picture of the built asset amenity.
        /// </summary>
        /// <remarks>
        /// The path to the picture of the built asset amenity is typically a URL or file path pointing to the image file.
        /// </remarks>
        public string? ImagePath { get; set; }
        /// <summary>
        /// Gets or sets the icon for the built asset amenity.
        /// </summary>
        /// <remarks>
        /// The icon is typically a string representation, such as a file path or URL, pointing to the icon image file.
        /// </remarks>
        public string? Icon { get; set; }
        /// <summary>
        /// Gets or sets the infographic associated with the built asset amenity.
        /// </summary>
        /// <remarks>
        /// The infographic provides visual representation or additional information about the built asset amenity.
        /// </remarks>
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Npgsql's own polygon type maps to the PostgreSQL geometric polygon column, not to
        /// PostGIS; NetTopologySuite is imported but not used for this field, so spatial queries
        /// must use PostgreSQL polygon operators.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }
        /// <summary>
        /// Gets or sets additional administrative data in JSON format associated with the built asset amenity.
        /// This property can be used to store additional administrative information as needed.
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
        /// Represents the unique identifier for the built asset amenity transaction.
        /// </summary>
        public Guid? TransactionId { get; set; }
        /// <summary>
        /// Represents the unique identifier for the object consent.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }
        /// <summary>
        /// Represents the unique identifier for the built asset amenity object.
        /// </summary>
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Gets or sets additional data stored in JSON format, associated with the built asset amenity.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// The fields from here to ExpirationTime describe how a message about this amenity is to
        /// be published: exchange, routing key, headers, type, priority and reply queue. They are
        /// stored with the row, not applied by this class.
        /// </summary>
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Matched against exchange bindings when the message is routed; null leaves routing to
        /// whatever the publisher defaults to.
        /// </summary>
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Held as a single string rather than a dictionary, so whatever writes it and whatever
        /// reads it must agree on the encoding.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        /// <summary>
        /// Nullable so that "no priority given" stays distinct from priority zero.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        /// <summary>
        /// Tri-state: null means not specified, which differs from an explicit false for a
        /// non-durable message.
        /// </summary>
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Stored as timestamptz, so values should be UTC; a local-kind DateTime may be rejected or
        /// shifted by Npgsql on write.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// Nullable integer key; the shown code gives it no range or lookup.
        /// </summary>
        public int? AccountingKey { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId let a chain of related messages be followed; the
        /// parent links this one to the message that caused it.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        /// <summary>
        /// Guid identifiers for tracking and for the linked action, event, activity and contract;
        /// each of the last four backs a navigation property in the derived entity.
        /// </summary>
        public Guid? TrackingNumber { get; set; }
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
        /// Gets or sets the certification status of the built asset amenity.
        /// </summary>
        public Certification Certification { get; set; } = Certification.Bad;
        /// <summary>
        /// Gets or sets a value indicating whether the built asset amenity is required.
        /// </summary>
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the built asset amenity is approved.
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Gets or sets the date and time when the built asset amenity was approved.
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
