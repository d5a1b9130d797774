/*
 * Declares a service hour detail entity with the same base interface list as ICalendarSlot, so it
 * carries every inherited tracking, timing, routing and approval contract. It adds references to a
 * calendar slot, an employee leave, a holiday and a service hour, plus messaging flags and hour
 * figures. CalendarSlotId and EmployeeLeaveId are required, while ServiceHourId, ServiceHourTypeId
 * and HolidayId are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface IServiceHourDetail:
        IMainSubCategoryBaseEntityBase,
        Interfaces.INavigationAccessPath,
        Interfaces.IObjectConsentPath,
        Interfaces.ITransactionConsentPath,
        Contracts.IProposerConsentPath,
        IBaseTracker,
        Interfaces.ICorrelation,
        Interfaces.ITrack,
        Interfaces.IVersion,
        Interfaces.IStateFul,
        Interfaces.ITimeDuration,
        Interfaces.ITime,
        IFlexDataRoute,
        ITransitRoute,
        IMassTransitRoute,
        Models.ITransactionStatus,
        IScheduleDimension,
        IApprobationBase,
        IDataSynchronization,
        IUserBase,
        IEmployeeBase
    {
        Guid? ServiceHourId { get; set; }
        
        Guid EmployeeLeaveId { get; set; }
        
        Guid? ServiceHourTypeId { get; set; }
        
        Guid CalendarSlotId { get; set; }
        
        Guid? HolidayId { get; set; }
        
        String? Description { get; set; }
        
        Int32? DescriptionLingoKey { get; set; }
        
        String? Message { get; set; }
        
        Int32? MessageLingoKey { get; set; }
        
        /// <summary>
        /// Both flags are nullable, which leaves a third state besides true and false.
        /// </summary>
        Boolean? IsDelivered { get; set; }
        
        Boolean? IsMessageRead { get; set; }
        
        Boolean? IsShiftSlot { get; set; }
        
        /// <summary>
        /// The four hour figures are nullable TimeSpan values, so null means no figure, while a
        /// value can hold fractions: 7.5 hours is stored as 07:30:00.
        /// </summary>
        TimeSpan? ContractHours { get; set; }

        TimeSpan? ApprovedLeaveHours { get; set; }

        TimeSpan? AllocatedHours { get; set; }

        TimeSpan? AvailableHours { get; set; }

        Boolean? IsStartEndLocation { get; set; }

        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
    #endregion
}
