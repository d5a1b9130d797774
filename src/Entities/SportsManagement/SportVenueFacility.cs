/*
 * Defines three concrete shapes of the sport venue facility record on top of
 * SportVenueFacilityCommonBase. The full DTO attaches related records as short DTOs, while the
 * short DTO and the model add nothing of their own. Because all three derive from the same base,
 * any field added to the base appears in each of them.
 */
using MongoDB.Bson;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SportsManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

/// <summary>
/// Each related record is a nullable short DTO, so a relation that was not loaded or mapped stays
/// null instead of failing; readers must check each one before use.
/// </summary>
public class SportVenueFacilityCommonDto : SportVenueFacilityCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public SportCommonShortDto? Sport { get; set; }
    public ConsentCommonShortDto? FacilityConsent { get; set; }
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
    /// Approval and audit references are split by actor kind, so a user, an employee and an
    /// employer can each be recorded independently of the others.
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

/// <summary>
/// The empty bodies mean these types expose only the base's own fields, with no related records
/// attached.
/// </summary>
public class SportVenueFacilityCommonShortDto : SportVenueFacilityCommonBase
{
}
public class SportVenueFacilityCommonModel : SportVenueFacilityCommonBase
{

}
