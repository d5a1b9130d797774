/*
 * Employee entity tying a user, department, designation and labour-force record to an employment
 * period. It also holds geometry for an area plan, consent links for object, transaction and
 * proposer, and message-routing and correlation fields. EmployeeShortDto inherits all of it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

public class Employee : Main_SubC_ApprobB_TransS_DSync_EmpBase,  IEmployee
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Employee;
        }
        set { }
    }
    public int EmployeeNo { get; set; }

    public User? User { get; set; }
    /// <summary>
    /// Names the User navigation above as the one this key belongs to, so EF Core pairs UserId with
    /// User instead of inferring a separate key.
    /// </summary>
    [ForeignKey("User")]
    public Guid? UserId { get; set; }

    public Guid? SubcategoryTypeId { get; set; }
    public Guid? LabourForceId { get; set; }
    public Guid? DepartmentId { get; set; }
    public Guid? DesignationId { get; set; }
    public string? EmployerTitle { get; set; }
    public int? EmployerTitleKey { get; set; }
    public bool? IsTimeSheet { get; set; }
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// PostgreSQL geometric values through Npgsql: a polygon, a radius, a center point and a line
    /// segment, all nullable and unset by default.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// The message fields are plain nullable values; nothing in this class fills or checks them.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
}
