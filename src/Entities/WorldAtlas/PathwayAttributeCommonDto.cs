/*
 * Shapes a pathway attribute for transfer. It inherits every scalar and id of
 * PathwayAttributeCommonBase and swaps the entity's interface navigations for nullable short DTOs
 * under the same names. Because it derives from the base and not from PathwayAttributeCommon,
 * these properties hide nothing. Nothing here keeps a nested DTO matched to its inherited id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.StateManagement;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class PathwayAttributeCommonDto : PathwayAttributeCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// Linking-key summaries paired by name with the inherited LinkInId and LinkOutId.
        /// </summary>
        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval and audit actors come as separate employee, employer and user summaries, any of
        /// which may be null.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
