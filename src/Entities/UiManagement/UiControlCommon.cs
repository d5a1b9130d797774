/*
 * Defines the stored shape of a UI control record and three variants built on the same columns.
 * UiControlCommonBase holds every scalar column: category links, display fields, consent and
 * transaction ids, message routing fields, tracking, approval, sync and audit ids. It also fixes
 * ConsentKey to a constant. UiControlCommon adds a foreign-key navigation over each related id.
 * UiControlCommonDto swaps those navigations for short DTOs, and the short DTO and model classes
 * carry only the inherited columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using NetTopologySuite.Geometries;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UiManagement;

/// <summary>
/// Abstract, so only the subclasses below are instantiated, and all of them inherit this one column
/// set, which keeps the entity, DTO and model shapes aligned for mapping. Every listed interface is
/// met by plain auto-properties with no logic behind them.
/// </summary>
public abstract class UiControlCommonBase : MainSubCategoryBaseEntity, IUiControl, Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IEmployeeBase
{
    /// <summary>
    /// The getter always returns 20506 and the setter discards its value. Any assignment, whether
    /// by code, a mapper or a deserializer, leaves ConsentKey unchanged on this type and all its
    /// subclasses.
    /// </summary>
    public override int ConsentKey { get => 20506; set { } }

    #region AttachmentUi
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CategoryId { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Mapped to a PostgreSQL jsonb column, so a non-null value must be valid JSON text or the
    /// database rejects the write; null is stored as SQL NULL.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? UiControlUi { get; set; }

    public int ControlType { get; set; }
    #endregion

        
        #region FlexData


        /// <summary>
        /// Each consent id has a matching navigation in UiControlCommon and a short DTO in
        /// UiControlCommonDto. ProposerId, TransactionId and ObjectId get neither and stay bare
        /// ids.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Same jsonb rule as UiControlUi: null or valid JSON text.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }


        #endregion

        #region TransitRoute


        /// <summary>
        /// The routing fields are plain nullable strings with no length or format checks here, so
        /// any value, including an empty string, is persisted as given.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }  // Assembly-qualified type name of the message content  ?? For instance, using C#'s typeof() or similar constructs in other platforms

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion


        #region Accounting
        public int? AccountingKey { get; set; }


        #endregion

        #region Track
        //if IsBroadcast is true then ParentCorrelationId==CorrelationId
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Unlike the nullable ids around it, CurrentState is a non-nullable int and holds 0 until
        /// assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Enums.Certification Certification { get; set; }

        #endregion

        #region ApprobationBase
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region SyncBase
    /// <summary>
    /// Version and SyncId are both marked database-generated on insert, so Entity Framework expects
    /// the database to supply them for a new row and reads them back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// The rule noted at ParentCorrelationId is not enforced by any property here, so code that
    /// sets IsBroadcast to true must copy CorrelationId itself.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so a row saved without assigning it carries DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion
    #region EmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }


    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }


    public Guid? ModifiedByEmployerId { get; set; }

    #endregion

    }


    /// <summary>
    /// Entity variant: each ForeignKey attribute names the base-class id that backs its navigation,
    /// so an id and its navigation describe one link and should agree when both are set.
    /// </summary>
    public class UiControlCommon : UiControlCommonBase, IMainSubCategoryBaseEntity
        {
        [ForeignKey(nameof(SubcategoryTypeId))]
            public ISubCategory? SubcategoryType { get; set; }

            /// <summary>
            /// SubCategoryId is inherited rather than declared in UiControlCommonBase. Both
            /// subcategory navigations share the ISubCategory type but resolve through different
            /// ids.
            /// </summary>
            [ForeignKey(nameof(SubCategoryId))]
            public ISubCategory? SubCategory { get; set; }

        [ForeignKey(nameof(CategoryId))]
        public ICategory? Category { get; set; }

        #region FlexData

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }
        #endregion

        #region Track

        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }


        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        #endregion


        #region ApprobationBase
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion


        #region EmployeeBase

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }


        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }


        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }


        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }


        #endregion



    }

    /// <summary>
    /// Mirrors the entity's navigations with the same property names but short DTO types, so a
    /// mapper can fill them by name while the inherited scalar ids stay beside them.
    /// </summary>
    public class UiControlCommonDto : UiControlCommonBase
    {

        #region Sumuch
        public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

        public CategoryManagement.CategoryCommonShortDto? Category { get; set; }

        #endregion

        #region FlexData

        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }


        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

        #endregion

        #region Track
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }

        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }

        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion


        #region ApprobationBase


        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }


        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion


        #region EmployeeBase


        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }


        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }


        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }


        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }


        #endregion


    }


    /// <summary>
    /// Adds nothing to the base, so it carries every inherited column and no navigations.
    /// </summary>
    public class UiControlCommonShortDto : UiControlCommonBase
    {


    }

    public class UiControlCommonModel : UiControlCommonBase { }
