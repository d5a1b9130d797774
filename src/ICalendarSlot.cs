/*
 * Declares a calendar slot entity by combining IMainSubCategoryBaseEntityBase with a long list of
 * path, tracking, versioning, timing, routing, approval, synchronization, user and employee
 * contracts, then adding its own calendar and message fields. An implementer must satisfy every
 * inherited interface as well as the members here. IServiceHourDetail uses exactly the same base
 * list, and IWorkingSlot uses it without IUserBase.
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

    /// <summary>
    /// Prefixes such as Interfaces., Contracts. and Models. resolve against the enclosing
    /// Zennovik.Core.Domain namespace, naming types in its child namespaces.
    /// </summary>
    public interface ICalendarSlot:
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
        Guid? CalendarTypeId { get; set; }
        
        Guid CountryId { get; set; }
        
        String? Description { get; set; }
        
        Int32? DescriptionLingoKey { get; set; }
        
        String? Message { get; set; }
        
        Int32? MessageLingoKey { get; set; }
        
        Boolean? IsDelivered { get; set; }
        
        Boolean? IsMessageRead { get; set; }
        
        Boolean? IsStartEndLocation { get; set; }
        
        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
    #endregion
}
