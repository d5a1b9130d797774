/*
 * Declares a working slot entity with the base list of ICalendarSlot minus IUserBase, binding one
 * employee to a required calendar slot and country, with an optional service hour and working
 * type. It adds message, shift, absence, field force, emergency, multitask and remote flags, a
 * skill sequence, inbound and outbound links, display fields, an AutoRun flag and a privacy policy
 * reference. Every inherited interface must be implemented alongside these members.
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

    public interface IWorkingSlot:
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
        IEmployeeBase
    {
        Guid CalendarSlotId { get; set; }
        
        Guid EmployeeId { get; set; }
        
        Guid? ServiceHourId { get; set; }
        
        Guid? WorkingTypeId { get; set; }
        
        Guid CountryId { get; set; }
        
        String? Description { get; set; }

        Int32? DescriptionLingoKey { get; set; }

        String? Message { get; set; }

        Int32? MessageLingoKey { get; set; }

        Boolean? IsDelivered { get; set; }

        Boolean? IsMessageRead { get; set; }

        Boolean? IsShiftSlot { get; set; }

        Boolean? IsUnauthorisedAbsence { get; set; }

        /// <summary>
        /// SkillSequence is a non-nullable Int32, unlike the nullable flags around it, so every
        /// slot carries a number for it.
        /// </summary>
        Int32 SkillSequence { get; set; }

        Boolean? IsFieldForce { get; set; }

        Boolean? IsEmergency { get; set; }

        Boolean? IsStartEndLocation { get; set; }

        Guid? LinkInId { get; set; }

        Guid? LinkOutId { get; set; }

        Boolean? IsMultitask { get; set; }

        Boolean? IsRemoteTask { get; set; }

        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        /// <summary>
        /// AutoRun is a nullable Boolean, so it may be left unset.
        /// </summary>
        Boolean? AutoRun { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
    #endregion
}
