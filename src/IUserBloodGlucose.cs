/*
 * Declares the members of one blood glucose reading of a user, with a scale reference, a
 * measurement context and quantities. Unlike the cholesterol and body records, it does not inherit
 * IScaleUnit and instead declares a non-nullable ScaleBaseId itself.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IUserBloodGlucose : 
        IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? UserId { get; set; } 
        string BarcodeValue { get; set; }    //Machine receive barcode/Serial# but this is un-track-able, in case of medical recall impractical
        Guid ScaleBaseId { get; set; }
        /// <summary>
        /// UnitQuantity is an int while MCUnitQuantity is a decimal, so only the measurement
        /// context quantity can hold a fraction, such as 2.5 against a UnitQuantity of 2.
        /// </summary>
        int UnitQuantity { get; set; }
        Nullable<Guid> MeasurementContextId { get; set; }
        Decimal MCUnitQuantity { get; set; }
        Decimal Measurement { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }     

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
