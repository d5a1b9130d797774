/*
 * Declares the members of one blood pressure reading of a user: systolic, diastolic and pulse
 * values plus an irregular pulse flag.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IUserBloodPressure : 
        IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? UserId { get; set; } 
        string BarcodeValue { get; set; }
        Nullable<Guid> MeasurementContextId { get; set; }
        int UnitQuantity { get; set; }

        /// <summary>
        /// The three readings are non-nullable decimals, so a missing value reads as 0, and nothing
        /// here compares Systolic with Diastolic. IsIrregularPulseDetected is tri-state, so null
        /// means not reported rather than none found.
        /// </summary>
        Decimal PulseBeatsPerMinute { get; set; }   
        Decimal Diastolic { get; set; }
        Decimal Systolic { get; set; }
        Nullable<Boolean> IsIrregularPulseDetected { get; set; }
        
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }     

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
