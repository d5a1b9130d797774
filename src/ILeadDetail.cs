/*
 * Declares the property contract for one lead line, built on the same shared interfaces as the
 * lead plus IPrimaryDecisionBox. It stores merchandise, catalogue, wizard and scheduling
 * references, quantities, a set of flags and the same optional Npgsql geometry as the lead,
 * without computing anything.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface ILeadDetail : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                   Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                   Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                   IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion,
                                   Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
                                   Zennovik.Core.Domain.Models.ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? MerchandisesId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? SubWizardConsentId { get; set; }
        Guid? SubWizardId { get; set; }
        Guid? ChoiceLabelId { get; set; }
        /// <summary>
        /// IsOutsourced, IsLead and IsBanked are independent nullable flags, so null, false and
        /// true are all possible for each one.
        /// </summary>
        bool? IsOutsourced { get; set; }
        bool? IsLead { get; set; }
        bool? IsBanked { get; set; }
        string MerchandiseBarcode { get; set; }
        /// <summary>
        /// ScaleBaseId is the only non-nullable Guid reference declared here, so it reads as
        /// Guid.Empty until it is assigned, while UnitQuantity defaults to 0.
        /// </summary>
        Guid ScaleBaseId { get; set; }
        int UnitQuantity { get; set; }
        Guid? ChildCatalogueId { get; set; }
        decimal? QTYRatio { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? WorkingShhiftId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// The Npgsql polygon, point and line segment are nullable structs and GeoLocalRadius is a
        /// nullable decimal, so a line may carry any subset of the geometry.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
        decimal? GeoLocalRadius { get; set; }
        NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
        NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
