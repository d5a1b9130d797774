using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Appointment entity
    /// designed to represent an "Appointment" within a company's management for Appointment in the next day or in the future. It captures essential details such as start date, end date and etc.
    /// </summary>
    public interface IEvent : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox,IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Plain ints defaulting to 0; nothing here checks that min is not above max.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        /// <summary>
        /// Optional paired links, as on equipment.
        /// </summary>
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }

        String? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
