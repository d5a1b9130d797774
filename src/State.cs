/*
 * State entity carrying a numeric code, visual asset fields, a phase and a privacy policy id. It
 * also has nullable flags for account, goods, service and product, plus certification and approval
 * details. StateShortDto inherits all of it.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

public class State : MainSubCategoryBaseEntity, IState
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.State;
        }
        set { }
    }
    public int StateCode { get; set; } = 0;
    public Guid? SubcategoryTypeId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Phase Phase { get; set; }
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// These flags are bool?, so each can be true, false or null when never set.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// Approval can be recorded against an employee id, an employer id or both; nothing in this
    /// class requires either one.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
}
