/*
 * Holds the scalar columns and foreign-key ids of one step of a food recipe's directions, shared
 * by the FoodRecipeDirectionCommon entity, its full and short DTOs and its model. It has no logic
 * beyond ConsentKey, whose getter always returns 20111 and whose setter discards writes. Besides
 * the recipe-style fields it carries a step number, a scale reference, in and out links, and
 * PostgreSQL-specific geometry and jsonb columns, so its mapping relies on the Npgsql provider.
 * Navigations for each id live in FoodRecipeDirectionCommon and FoodRecipeDirectionCommonDto under
 * matching names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using System.Security.Claims;
//  Messgae Queue and Entity Framework and Identity
using MassTransit;
using MongoDB.Bson.Serialization.Attributes;
using Microsoft.EntityFrameworkCore;
//  Linq Predicate Builder
using System.Linq.Expressions;   

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeDirectionCommonModel
    public abstract class FoodRecipeDirectionCommonBase :
        MainSubCategoryBaseEntity,
        IMainSubCategoryBaseEntityBase,
        IMainBaseEntity,
        IBaseEntity,
        IKey,
        IFoodRecipeDirection,
        Zennovik.Core.Domain.Interfaces.IScaleUnit,
        Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
        Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
        Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
        Zennovik.Core.Domain.Contracts.IProposerConsentPath,
        IBaseTracker,
        Zennovik.Core.Domain.Interfaces.ICorrelation,
        Zennovik.Core.Domain.Interfaces.ITrack,
        Zennovik.Core.Domain.Interfaces.IVersion,
        Zennovik.Core.Domain.Interfaces.IStateFul,
        Zennovik.Core.Domain.Interfaces.ITimeDuration,
        Zennovik.Core.Domain.Interfaces.ITime,
        IFlexDataRoute,
        ITransitRoute,
        IMassTransitRoute,
        Zennovik.Core.Domain.Models.ITransactionStatus,
        IApprobationBase,
        IDataSynchronization,
        IUserBase,
        IEmployeeBase
    {
        ///MainSubCategoryBaseEntity
        public override int ConsentKey { get => 20111; set{} }
        /// MainBaseEntity
        /// FoodRecipeDirection
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Optional ingredient for this step; FoodRecipeDirectionCommon resolves it to
        /// FoodIngredient.
        /// </summary>
        public Guid? FoodIngredientId { get; set; }
        public string? Heading { get; set; }
        public int? HeadingLingoKey { get; set; }
        /// <summary>
        /// Non-nullable, so an unset step reads as 0; nothing here keeps step numbers unique or
        /// consecutive within a recipe.
        /// </summary>
        public int StepNumber { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? PreparationTime { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// Unlike the other foreign keys this Guid is non-nullable, so EF Core treats ScaleBase as
        /// a required relationship and an unset value is Guid.Empty, even though the ScaleBase
        /// navigation is declared nullable.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// ScaleUnit is always present, while UnitValue and the two flags below are nullable, so a
        /// step can name a unit with no amount.
        /// </summary>
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        public bool? IsDirectConsumable { get; set; }
        public bool? IsPercentage { get; set; }
        /// LinkingKey
        public Guid? LinkInId { get; set; }
        /// <summary>
        /// IsPredecessor and IsSuccessor are separate nullable flags; nothing here ties them to
        /// whether LinkInId or LinkOutId is set.
        /// </summary>
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public Guid? LinkOutId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// PrivacyPolicy
        public Guid? PrivacyPolicyId { get; set; }
        /// Consent
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// TransitRoute
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }//  List of geopoints
        /// <summary>
        /// NpgsqlPoint maps to PostgreSQL's point type; all three locations are optional.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is an NpgsqlLSeg, a line segment between two points, so it stores endpoints
        /// rather than a single number.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Stored as jsonb, so the string must hold valid JSON or PostgreSQL rejects the write;
        /// null stays SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")] 
        public string? ExtendedData { get; set; }
        /// TransitRoute
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        /// MassTransitRoute
        /// Correlation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        /// Track
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// TransactionStatus
        public int CurrentState { get; set; }
        /// <summary>
        /// CurrentState above is a non-nullable int that reads 0 when unset, while both status ids
        /// are optional.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// Approbation
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// DataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version, SyncId is store-generated on insert, and EF Core reads the database's
        /// value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }        
        public bool IsDeltaServe { get; set; }
        /// User and employee context
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
