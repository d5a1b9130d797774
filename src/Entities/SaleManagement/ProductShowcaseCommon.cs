/*
 * Describes a product showcase record as an abstract base of columns and one entity class with
 * navigations over them. The base reuses the id, message-routing, approval, sync and audit fields
 * of the display records. It adds a database-numbered ProductShowcaseNo, codes, a local authority
 * id, size measures, image and icon fields, a polygon space plan and a jsonb AdministrativeData
 * payload, and fixes ConsentKey to its own constant. ProductShowcaseCommon links each named key to
 * a navigation through ForeignKey strings, including user-based creator and modifier links that
 * the display records lack.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using Microsoft.AspNetCore.Identity;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    /// <summary>
    /// The base implements IProductShowcase, so every class derived from it inherits that interface
    /// along with these columns.
    /// </summary>
    public abstract class ProductShowcaseCommonBase : MainSubCategoryBaseEntity, IProductShowcase
    {
        /// <summary>
        /// The setter is empty, so ConsentKey reads 10519 no matter what is assigned.
        /// </summary>
        public override int ConsentKey { get => 10519; set { } }
        //Sub-Category
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The database supplies this number when the row is added, so a new instance holds the int
        /// default 0 until it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ProductShowcaseNo { get; set; }
        /// <summary>
        /// Alpha3Code is declared without ? yet has no initializer, so a new instance holds null
        /// here until it is set. AlphaNumericCode starts at 0.
        /// </summary>
        public string Alpha3Code { get; set; }
        public int AlphaNumericCode { get; set; }

        //Authority
        public Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// A nullable DateTime, so the value holds a full date and time rather than a bare year
        /// number.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EstablishYear { get; set; }

        //Number of Object
        public int NumberOfSubobject { get; set; }

        //Area (m^2)
        public decimal? AreaSquareMeters { get; set; }

        // Volume (m^3)
        public decimal? VolumeCubicMeters { get; set; }

        // Infographic        
        public string? ImagePath { get; set; }

        //Icon
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon is Npgsql's type for a PostgreSQL polygon. It is declared nullable, so a
        /// showcase can exist with no 2D plan.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// AdministrativeData lacks the ? that ExtendedData has. Both are jsonb columns, so
        /// whatever string is stored must be valid JSON text for PostgreSQL to accept it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }


        //Privacy-Policy
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Consent ids are paired with the proposer, transaction and object ids below; only the
        /// consent side gets a navigation in ProductShowcaseCommon.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        //Proposer
        public Guid? ProposerId { get; set; }

        //Transaction-Consent
        public Guid? TransactionConsentId { get; set; }

        //Transaction
        public Guid? TransactionId { get; set; }


        //Action-Consent
        public Guid? ObjectConsentId { get; set; }

        //Action-Object
        public Guid? ObjectId { get; set; }

        //Extended data
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        //Transportation
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        //MassTransite 
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }

        //Correlation Id Identify more than a single message
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        //Action
        public Guid? ActionId { get; set; }

        //Event
        public Guid? EventId { get; set; }

        //Activity
        public Guid? ActivityId { get; set; }

        //Contract
        public Guid? ContractId { get; set; }

        // Current State
        public int CurrentState { get; set; }

        //Status
        public Guid? CurrentStatusId { get; set; }

        //Communication Status
        public Guid? CurrentCommStatusId { get; set; }

        //Certification status
        public Certification Certification { get; set; }

        //Approbation
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval columns are set independently, so callers must write IsApproved, ApprovedOn and
        /// an approver id together to keep them consistent.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //Version control
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        //Synchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These default to false and are set by code; Version and SyncId just above are instead
        /// generated by the database when the row is added.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //Applicaion-User
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// A showcase can name its creator and modifier as an application user here, and also as an
        /// employee and employer below. The six ids are independent and all nullable.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }


        //Employee
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Adds LocalAuthority and the two user navigations to the links the display entities have.
    /// Each ForeignKey string must match a property name in ProductShowcaseCommonBase, so a rename
    /// there has to be repeated here.
    /// </summary>
    public class ProductShowcaseCommon : ProductShowcaseCommonBase, IMainSubCategoryBaseEntity
    {
        //Sub-Category type
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        //Sub-Category
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }        

        //Authority
        [ForeignKey("LocalAuthorityId")]
        public IAuthority? LocalAuthority { get; set; }

        //Privacy-Policy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        //Proposer-Consent
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        //Transaction-Consent
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        //Action-Consent
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }


        //Action
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        //Event
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        //Activity
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        //Contract
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        //Status
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        //Communication Status
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        //Approbation
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        //Creator/Modifier
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        /// CreatedByUser and ModifiedByUser resolve through the user ids, separately from the
        /// employee and employer navigations that follow.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }


        //Employee Common
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }

}
