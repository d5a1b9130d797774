/*
 * Shapes a service hour for transfer by pairing the inherited scalar fields with related records
 * held as short DTO objects instead of interface-typed entities. Each reference is an ordinary
 * settable property with no validation and stays null until something assigns it. It is kept
 * separate from the matching id field inherited from the base.
 */
using System;
using System.Xml.Serialization;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Base class for the service hour data transfer object (dto) class that 
    /// contains a default set of properties that are common to the following 
    /// operations:
    /// 
    ///     * view
    ///     * delete
    /// </summary>
    public class ServiceHourCommonDto : ServiceHourCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        
        public SubCategoryCommonShortDto SubCategory { get; set; }

        public CountryCommonShortDto Country { get; set; }

        /// <summary>
        /// The parent is a ServiceHourCommonShortDto, which adds no properties to the base. It
        /// therefore carries the parent's own ParentServiceHourId but no further parent object, so
        /// a chain is one level deep per transfer.
        /// </summary>
        public ServiceHourCommonShortDto ParentServiceHour { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// As in the entity, creator and modifier appear at user, employee and employer level, and
        /// each is filled independently.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
