/*
 * Shapes a geo-name record for transfer. It keeps every field of GeoNameCommonBase and adds a
 * nullable short DTO for each related record: category, continent, country, parent, consents,
 * workflow state, and the people who created, modified or approved it. ParentGeoName is a
 * GeoNameCommonShortDto, which adds nothing to the base. So a parent carries its own fields but no
 * nested records, and a chain of parents is never expanded past one level.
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
    public class GeoNameCommonDto : GeoNameCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ContinentCommonShortDto? Continent { get; set; }
        public CountryCommonShortDto? Country { get; set; }
        public GeoNameCommonShortDto? ParentGeoName { get; set; }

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
        /// Approval and audit actors come in parallel user, employee and employer slots, and
        /// nothing in this class requires only one of each group to be set.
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
