/*
 * Declares the abstract role base on ASP.NET Core Identity's IdentityRole<Guid>, which supplies
 * the Guid Id, Name, normalised name and concurrency stamp. On top of that it adds the
 * consent-path, routing, correlation, state, approval, sync and employee audit columns seen in the
 * relationship base. It also adds a database-generated RoleNo and an optional RoleTypeId. Because
 * IdentityRole fills the single base-class slot, the sub-category, location, naming, flag and
 * timestamp members are declared inline.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    /// <summary>
    /// Has the three consent paths like RelationshipCommonBase but, like the role-claim base, not
    /// IUserBase, so there are no user audit ids.
    /// </summary>
    public abstract class RoleCommonBase : IdentityRole<Guid>,
                                           IRole,
                                           INavigationAccessPath,
                                           IObjectConsentPath,
                                           ITransactionConsentPath,
                                           IProposerConsentPath,
                                           ITransitRoute,
                                           ICorrelation,
                                           ITransactionStatus,
                                           IStateFul,
                                           IApprobationBase,
                                           IVersion,
                                           IEmployeeBase
    {
        /// <summary>
        /// Always yields the Role member of ConsentList. The empty setter throws away any assigned
        /// value.
        /// </summary>
        public int ConsentKey { get => (int)ConsentList.Role; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// RoleNo is an identity column like Version and SyncId. A value left at 0 is assigned by
        /// the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RoleNo { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region CommonMetaInfo

        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion

        #region ITransitRoute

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
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion

        #region ITransactionStatus

        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }


        public Guid? CurrentCommStatusId { get; set; }




        #endregion

        #region IStateFul

        public Certification Certification { get; set; }

        #endregion

        #region IApprobationBase

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region IDataSynchronization

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion



        #region IEmployeeBase

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

        #region IRole

        /// <summary>
        /// A bare optional Guid; no navigation for it is declared here.
        /// </summary>
        public Guid? RoleTypeId { get; set; }

        #endregion

        #region IMainSubCategoryBaseEntityBase

        public Guid? SubCategoryId { get; set; }


        #endregion

        #region IMainBaseEntity

        public NpgsqlTypes.NpgsqlPoint? Location { get; set; }

        public int SeqNo { get; set; }


        /// <summary>
        /// Name is not redeclared because IdentityRole&lt;Guid&gt; already provides it. Only the
        /// lingo key sits here.
        /// </summary>
        public int? NameLingoKey { get; set; }

        public string? Title { get; set; }
        public int? TitleLingoKey { get; set; }

        #endregion

        #region IOperational

        /// <summary>
        /// Defaults to false, so a new role is inactive until this is set.
        /// </summary>
        public bool IsActive { get; set; }

        #endregion

        #region ISuspendable

        /// <summary>
        /// Plain bools that default to false unless set.
        /// </summary>
        public bool Default { get; set; }
        public bool IsBin { get; set; }
        public bool Deleted { get; set; }
        public bool IsLock { get; set; }

        #endregion

        #region IBaseEntity

        /// <summary>
        /// CreatedOn is non-nullable with no default here, so an unassigned value saves as
        /// DateTime.MinValue. ModifiedOn stays null until set.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }

        #endregion
    }
}
