using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Cholesterol reading contract; it takes its scale from IScaleUnit.
    /// </summary>
    public interface IUserBloodCholesterol :
        IScaleUnit,
        IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? UserId { get; set; } 
        //ScaleBaseId  used disambiguate context  which cholesterol type.FLOAT as opposed to decimal depending on source
        //System uses this context to determin if these number are present by comparing to data properties on this model
        Decimal CholesterolHDL{ get; set; }
        Decimal CholesterolLDL { get; set; }
        Decimal CholesterolTriglycerides { get; set; }
        Decimal CholesterolTotal { get; set; }
        
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }     

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
