/*
 * Carries a virtual meeting's base fields plus a short DTO summary for each related record, one
 * slot per navigation on VirtualMeetingCommon. The record and its links can then be returned
 * together without the entity's interface-typed navigations.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public class VirtualMeetingCommonDto : VirtualMeetingCommonBase
    {
        // NavigationDto
        public SubCategoryCommonShortDto SubcategoryType { get; set; } = null!;
        public SubCategoryCommonShortDto SubCategory { get; set; } = null!;
        /// <summary>
        /// From here on every slot is nullable, and the names follow VirtualMeetingCommon's
        /// navigations one for one, in the same order.
        /// </summary>
        public GroupCommonShortDto? Group { get; set; }
        public TeamCommonShortDto? Team { get; set; }
        public ContactCommonShortDto? VirtuaMeetingHostContact { get; set; }
        public ContactCommonShortDto? VirtuaMeetingAttendeeContact { get; set; }
        public ConsentCommonShortDto? OwnerConsent { get; set; }
        public ConsentCommonShortDto? SubjectMatterConsent { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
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
