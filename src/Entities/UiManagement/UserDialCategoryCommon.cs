/*
 * Defines the stored shape of a category entry linked to a user dial through UserDialId.
 * UserDialCategoryCommonBase holds the scalar columns: dial and category links, display fields, a
 * slice count, consent and transaction ids, message routing, tracking, approval, sync and audit
 * ids. It also fixes ConsentKey to its own constant. UserDialCategoryCommon pairs those ids with
 * foreign-key navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NetTopologySuite.Geometries;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UiManagement;

/// <summary>
/// Has the same column set as UiControlCommonBase plus UserDialId and NoOfSlice. It has a jsonb
/// field named UserDialCategoryUi in place of UiControlUi and no ControlType.
/// </summary>
public abstract class UserDialCategoryCommonBase : MainSubCategoryBaseEntity, IUserDialCategory, Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IEmployeeBase
{
     
    /// <summary>
    /// The getter always returns 20501 and the setter ignores its input. This type therefore
    /// reports a different fixed key from UiControlCommonBase, and no assignment can change it.
    /// </summary>
    public override int ConsentKey { get => 20501; set { } }
    
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without a dial; UserDialCategoryCommon binds the UserDial
        /// navigation to this id.
        /// </summary>
        public Guid? UserDialId { get; set; }
        public Guid? CategoryId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Mapped to a jsonb column, so a non-null value must be valid JSON text for PostgreSQL to
        /// accept the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? UserDialCategoryUi { get; set; }

        /// <summary>
        /// Non-nullable int with no range check, so an unassigned row stores 0 and negative values
        /// are not rejected here.
        /// </summary>
        public int NoOfSlice { get; set; }

        #region FlexData

        public Guid? ProposerConsentId { get; set; }


        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }


        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }


        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Same jsonb rule as UserDialCategoryUi: null or valid JSON text.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        #endregion

        #region TransitRoute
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
        public Guid? ParentCorrelationId { get; set; } //if IsBroadcast is true then ParentCorrelationId=CorrelationId

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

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
        /// Version and SyncId are database-generated on insert, so Entity Framework expects the
        /// database to supply them for a new row and reads them back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so a value never assigned persists as DateTime.MinValue.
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
    /// Entity variant: each ForeignKey attribute names the base id that backs its navigation, so an
    /// id and its navigation describe one link and should agree when both are set.
    /// </summary>
    public class UserDialCategoryCommon : UserDialCategoryCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is inherited rather than declared in the base class above, so this
        /// navigation resolves through a different id from SubcategoryType even though both share a
        /// type.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey(nameof(UserDialId))]
        public IUserDial? UserDial { get; set; }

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

        /// <summary>
        /// CurrentStatus and CurrentCommStatus follow their nullable ids, while the integer
        /// CurrentState has no navigation.
        /// </summary>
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
