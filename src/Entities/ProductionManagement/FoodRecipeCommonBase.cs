/*
 * Holds the scalar columns and foreign-key ids of a food recipe, shared by the FoodRecipeCommon
 * entity, the full and short DTOs and the model, which all derive from it. It has no logic beyond
 * ConsentKey, whose getter returns the constant 20110 and whose setter discards any value, so the
 * key stays fixed through binding or mapping. The navigation objects for each id live in the
 * subclasses: FoodRecipeCommon binds them by name through [ForeignKey], and FoodRecipeCommonDto
 * exposes short DTOs under matching names, so renaming an id here must be mirrored in both.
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
    /// FoodRecipeCommonModel
    public abstract class FoodRecipeCommonBase :
        MainSubCategoryBaseEntity,
        IMainSubCategoryBaseEntityBase,
        IMainBaseEntity,
        IBaseEntity,
        IKey,
        IFoodRecipe,
        Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
        Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
        Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
        Zennovik.Core.Domain.Contracts.IProposerConsentPath,
        IFlexDataRoute,
        ITransitRoute,
        Zennovik.Core.Domain.Interfaces.ICorrelation,
        Zennovik.Core.Domain.Interfaces.ITrack,
        IMassTransitRoute,
        Zennovik.Core.Domain.Models.ITransactionStatus,
        Zennovik.Core.Domain.Interfaces.IStateFul,
        IApprobationBase,
        IDataSynchronization,
        Zennovik.Core.Domain.Interfaces.IVersion,
        IUserBase,
        IEmployeeBase
    {
        /// MainSubCategoryBaseEntity
        public override int ConsentKey { get => 20110; set{} }
        /// MainBaseEntity
        /// FoodRecipe
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Optional link to a product; FoodRecipeCommon resolves it to Product, and null leaves the
        /// recipe without one.
        /// </summary>
        public Guid? ProductId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset count reads as 0; nothing here rejects zero or negative
        /// servings.
        /// </summary>
        public int Servings { get; set; }
        /// <summary>
        /// The three durations are independent nullable values: TotalTime is not computed from
        /// PreparationTime and CookingTime here, so whoever sets them keeps them consistent.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? PreparationTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? CookingTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TotalTime { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// PrivacyPolicy
        public Guid? PrivacyPolicyId { get; set; }
        /// Consent
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId are bare ids with no navigation in
        /// FoodRecipeCommon, unlike the consent ids beside them.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// FlexDataRoute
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
        /// Like Version above, SyncId is store-generated on insert, so EF Core reads the database's
        /// value back after saving and a default 0 lets the database assign it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and without the timestamptz hint used on ApprovedOn, so an unset Timestamp
        /// holds DateTime.MinValue.
        /// </summary>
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
