/*
 * Holds every stored value of a choice: category and scale data, type flags, consent links,
 * message route fields, correlation and tracking ids, status links, approval, versioning and audit
 * keys. The class is abstract with a protected constructor, so it is created through a subclass
 * such as ChoiceCommon, ChoiceCommonDto, ChoiceCommonModel or ChoiceCommonShortDto. These
 * subclasses share these fields and differ in how they expose related records. Related records
 * appear here only as Guid keys, and ChoiceCommon supplies the matching navigation objects through
 * ForeignKey attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WizardManagement
{
    /// <summary>
    /// The properties below, together with the members inherited from MainSubCategoryBaseEntity,
    /// must satisfy every interface in this list, so renaming or removing a property can break one
    /// of these contracts.
    /// </summary>
    public abstract class ChoiceCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IChoice,
        Zennovik.Core.Domain.Interfaces.IScaleUnit, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
        Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute,
        Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus,
        Zennovik.Core.Domain.Interfaces.IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
    {
        // ================================ Referential Data ============================
        // The Head Consent used for Domain Referential Boundaries.
        public Guid? ChoiceConsentId { get; set; }
        /// <summary>
        /// Reads always return 29002. The empty setter discards any assigned value, so a mapper or
        /// deserializer that writes this property leaves it unchanged. ZoneCommonBase uses the same
        /// pattern with its own constant.
        /// </summary>
        public override int ConsentKey { get => 29002; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        // BCAG
        public string? BarcodeValue { get; set; }

        // SCAG
        public Guid ScaleBaseId { get; set; }

        /// <summary>
        /// ScaleUnit and Value are non-nullable and read as 0 until set, while UnitValue stays null
        /// until set. Of the three, only UnitValue can tell "not given" apart from zero.
        /// </summary>
        public int ScaleUnit { get; set; }

        public int? UnitValue { get; set; }

        public decimal Value { get; set; }

        /// <summary>
        /// The Is flags are nullable bools with three states: true, false, and null for not set. A
        /// test such as == true treats null the same as false.
        /// </summary>
        public bool? IsTicket { get; set; }

        public bool? IsOffer { get; set; }

        public bool? IsHire { get; set; }

        public bool? IsWizard { get; set; }

        // BCSF

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance starts at the enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }

        // APAG

        public bool? IsSkill { get; set; }

        public bool? IsTransportHire { get; set; }

        public bool? IsTravelService { get; set; } //hotel, food, home or bed share(like BnB and others), adventure, cruise, 

        public bool? IsFreightService { get; set; }


        // ECAG Consent

        // Proposer consent like Pledge
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// ProposerConsentId, TransactionConsentId and ObjectConsentId each pair with a navigation
        /// in ChoiceCommon. ProposerId, TransactionId and ObjectId have no navigation there and are
        /// plain Guid values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        // IAGC Consent


        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        // For trackable/WizardReadable as object only
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        // AECAG/BNZ
        // BcAg ////////////////////////////////////////////////////////////////////////////////////////////
        [Column(TypeName = "jsonb")] // Specify jsonb as the column type
        public string? ExtendedData { get; set; }

        /// <summary>
        /// These route fields are plain nullable columns. Headers is a single string, so any
        /// structure inside it is up to the code that writes and reads it.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        /// <summary>
        /// Nullable, with no range enforced in this class.
        /// </summary>
        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        // CrAg /////////////////////////////////////////////////////////////////////////////////////////////
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }
        // FrAg ////////////////////////////////////////////////////////////////////////////////////////////
        // Descriptive Status tracking, only for one service managed
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Non-nullable int that reads as 0 until set. It is separate from the CurrentStatusId link
        /// and is not kept in step with it here.
        /// </summary>
        public int CurrentState { get; set; }

        // IAG
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        // The Certification of a Material refers to the broad (typically international) declaration of the physical and chemical properties of the product.
        public Certification Certification { get; set; } = Certification.None;

        // The House or Country can deem something a Requisite or Compulsory
        public bool? IsRequisite { get; set; }


        // LAG
        public bool? IsApproved { get; set; }

        /// <summary>
        /// IsApproved, ApprovedOn and the two ApprovedBy keys are independent properties, so code
        /// that approves a choice must set each one itself.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }


        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        // VBAG
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } // Mapped: Column has IDENTITY Default Value

        /// <summary>
        /// Like Version, the Identity option makes the database assign this value on insert. EF
        /// Core reads the generated number back into the property after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } // Mapped: Column has IDENTITY Default Value

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so it holds DateTime.MinValue until set.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }
        // ScAg ////////////////////////////////////////////////////////////////////////////////////////////


        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Creation and modification are each tracked by an employee key and an employer key, and
        /// ChoiceCommon turns all four into navigations.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Sets nothing beyond field initializers, so Certification starts at None and every other
        /// property at its type default.
        /// </summary>
        protected ChoiceCommonBase() { }

    }
}
