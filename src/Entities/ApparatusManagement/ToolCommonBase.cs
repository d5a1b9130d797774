using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Resource.Lingo;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement;

/// <summary>
/// Abstract base class for Tool common properties
/// account key of the consent default 020612)"020612 - Tool"
/// </summary>
public abstract class ToolCommonBase : MainSubCategoryBaseEntity, ITool
{
    // Represents a foreign key to the 'ToolConsent' related to the entity.
    public Guid? ToolConsentId { get; set; }

    /// <summary>
    /// Fixed consent account key for every tool, stated above as 20612 - Tool. The setter discards
    /// any assignment, so mapping or deserialisation cannot change the value, and reads always
    /// return 20612.
    /// </summary>
    public override int ConsentKey
    {
        get { return 20612; }  //"20612 - Tool"
        set { }
    }

    //SubCategory associated with this ClassObject instance
    public Guid? SubcategoryTypeId { get; set; }
    
    // Represents the foreign key to the associated 'ToolNumber' for this ClassObject.
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ToolNo { get; set; }

    //Good associated with Unified Good instance
    public Guid? GoodId { get; set; }

    //Capacity associated with Capacity instance
    public Guid? CapacityId { get; set; }
    
    // Represents a foreign key to the 'Barcode' related to the entity.
    public string BarcodeValue { get; set; } = null!;

    //ScaleBase associated with ScaleBase instance
    public Guid ScaleBaseId { get; set; }

    //ScaleUnit associated with ScaleUnit instance
    public int ScaleUnit { get; set; } = DefaultValues.ScaleUnitValue;

    /// <summary>
    /// Optional count measured in ScaleUnit; null means no value was given.
    /// </summary>
    public int? UnitValue { get; set; }

    /// <summary>
    /// Front, rear and side attachment are independent nullable flags, so a tool may carry any
    /// combination of them, and null means unknown rather than false.
    /// </summary>
    public bool? IsFrontAttachment { get; set; }

    public bool? IsRearAttachment { get; set; }

    public bool? IsSideAttachment { get; set; }

    //LinkingKey associated with LinkIn instance
    public Guid? LinkInId { get; set; }

    //LinkingKey associated with LinkOut instance
    public Guid? LinkOutId { get; set; }

    // Represents the linking message related to this instance.
    public string? LinkingMessage { get; set; }

    // Represents the lingo key of the linking message related to this instance.
    public int? LinkingMessageLingoKey { get; set; }

    // Gets or sets the image path of the class.
    public string? ImagePath { get; set; }

    // Represents the icon associated with this ClassObject.
    public string? Icon { get; set; }

    // Represents the infographic associated with this ClassObject.
    public InfographicType Infographic { get; set; } = DefaultValues.Infographic;

    // Represents the administrative data associated with this entity as a JSON string.
    // AdministrativeData is a JSON Document as string
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    // Represents the code associated with this ClassObject.
    // If the UniClassCode exist, wuth ID of 010421 -> 
    // UniClassCode 39:14 is  CommissioningTesting 
    // UniClassCode 40:26 is  ConstructionTools 
    // UniClassCode 40:28 is  Craneway 
    public string ToolCode { get; set; }

    // Represents whether the entity is marked as a machine tool.
    public bool? IsMachineTool { get; set; } = DefaultValues.Active;

    // Represents whether the entity is marked as a power tool.
    public bool? IsPowerTool { get; set; } = DefaultValues.Active;


    // Privacy Policy associated with this object instance
    public Guid? PrivacyPolicyId { get; set; }

    // Proposer Consent associated with this object instance
    public Guid? ProposerConsentId { get; set; }

    // Represents the optional proposer associated with a business process.
    // If a ProposerConsentId exists, ProposerId is the entity ClassObject instance.
    public Guid? ProposerId { get; set; }

    // Transaction Consent associated with this object instance
    public Guid? TransactionConsentId { get; set; }

    // Repesent a foreign key to the entity linked to the transaction that generated this ClassObject instance 
    // If a TransactionConsentId exists, TransactionId is the entity ClassObject instance.
    public Guid? TransactionId { get; set; }
   
    // Object Consent associated with this object instance
    public Guid? ObjectConsentId { get; set; }

    // Represents a foreign key to the 'ObjectClassObject' related to the entity.
    // If a ObjectConsentId exists, ObjectId is the master Entity ClassObject instance.
    public Guid? ObjectId { get; set; }

    // Represents the extended data associated with this ClassObject as a JSON string.
    // Added as default documentation
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    // See MassTransit Routing Table
    // Gets the name of the exchange in RabbitMQ or another message broker.
    public string? ExchangeName { get; set; }

    // Gets the routing key for routing messages to appropriate consumers.
    public string? RoutingKey { get; set; }

    // Gets or Sets headers attached to the message during production.
    public string? Headers { get; set; }

    // Gets or Sets the type of message being sent.
    public string? MessageType { get; set; }

    // Gets or Sets the priority level for message processing.
    // 0 = low, 1 = normal, 2 = high
    public int? Priority { get; set; }

    // Gets or Sets the queue where responses should be sent in a request-response pattern.
    public string? ReplyToQueue { get; set; }

    // Gets or Sets whether the message should be persisted in the broker.
    public bool? IsPersisted { get; set; } = DefaultValues.Persisted;

    // Gets or Sets the expiration time for the message.
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    // Gets or Sets the accounting key for message tracking and billing.
    public int? AccountingKey { get; set; }


    // 010427 - MassTransit Correlation
    // Represents the parent correlation ID from a transaction that produced the ClassObject
    public Guid? ParentCorrelationId { get; set; }

    // Represents the correlation id generated by the event that created this Object ClassObject instance 
    public Guid? CorrelationId { get; set; }

    // 010422 - Tracking
    // Represents the tracking number for tracking the ClassObject instance
    public Guid? TrackingNumber { get; set; }
   
    // 011002 -State Management
    // Representing the last action performed on this entity instance.
    public Guid? ActionId { get; set; }

    // Representing the last event that occurred on this entity instance.
    public Guid? EventId { get; set; }

    // Representing the current activity associated with this entity instance.
    public Guid? ActivityId { get; set; }

    // Representing the contract governing the operations related to this entity instance.
    public Guid? ContractId { get; set; }

    // Indicate the current state of the object instance
    public int CurrentState { get; set; }

    // Current Status as Property of the Class Object  -  010417 - State Management
    public Guid? CurrentStatusId { get; set; }

    //  Current communication Status as Property of the Class Object  -  010417 - State Management
    //  Reset with each touch - Not Saved to database
    public Guid? CurrentCommStatusId { get; set; }

    // Represents the certification type associated with the entity.
    // If the entity is a certified transactable product, customer offer or service, set to Level3 certified.
    public Certification Certification { get; set; } = DefaultValues.Certification;

    // Whether certification is required for the entity.
    public bool? IsRequisite { get; set; } = DefaultValues.Requisite;

    /// <summary>
    /// Defaults from DefaultValues.Approved; ApprovedOn and the ApprovedBy ids are separate fields
    /// and are not set or cleared when this flag changes.
    /// </summary>
    public bool? IsApproved { get; set; } = DefaultValues.Approved;

    // Represents the date when the object was approved.
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    // Represents the foreign key to the 'Approved by Employee' related to the approval.
    public Guid? ApprovedByEmployeeId { get; set; }

    // Represents the foreign key to the 'Approved by Employer' related to the entity approval.
    public Guid? ApprovedByEmployerId { get; set; }

    // Define the Version as an Identity column, auto-incremented by the database upon insert-update - Not Saved to Database
    // To be assigned when outbound 
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    // Define the SyncId as an Identity column, , auto-incremented by the database upon insert-update - Not Saved to Database
    // To be assigned when outbound 
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    // Whether data should be broadcast to other systems (client system).
    public bool IsBroadcast { get; set; } = DefaultValues.Broadcast;

    // Represents the timestamp associated with the entity.
    // If the entity should be broadcasted to client, Timestamp is the time the entity is available for broadcast
    public DateTime Timestamp { get; set; } = InvariantTime.DefaultDate;
 
    // Whether synchronization server will overwrite client data with this data.
    public bool IsDownload { get; set; } = DefaultValues.Download;
   
    // Whether data represents a delta for serving differences in Entities.
    public bool IsDeltaServe { get; set; } = DefaultValues.DeltaServe;

    /// <summary>
    /// Audit ids for the creating and modifying user; the user navigations on ToolCommon bind to
    /// these names through ForeignKey.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    
    /// <summary>
    /// Last modifying user; null when no user is recorded.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }
    
    /// <summary>
    /// Creating employee and employer are separate ids and may be set independently.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    
    /// <summary>
    /// Employer side of creation; null when no employer is recorded.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    
    /// <summary>
    /// Last modifying employee; it is held apart from ModifiedByUserId.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Last modifying employer.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }

} // class ToolCommonBase : MainSubCategoryBaseEntity
