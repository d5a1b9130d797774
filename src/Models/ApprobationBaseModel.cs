/*
 * Plain model for the IApprobationBase approval fields; nullable flags keep unset apart from
 * false, and the empty constructor sets nothing.
 */
namespace Zennovik.Core.Domain.Models;
public class ApprobationBaseModel : RegionalModelBase, IApprobationBase
{
	public Certification Certification { get; set; }

	public bool? IsRequisite { get; set; }

	public bool? IsApproved { get; set; }

	public DateTime? ApprovedOn { get; set; }

	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }

	public ApprobationBaseModel() { }

}// ApprobationBaseModel
