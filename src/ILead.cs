/*
 * Declares the property contract for a lead, built on the shared entity, consent, tracking, time,
 * routing, status, approval and synchronization interfaces. It holds advisor, client, currency,
 * payment and wizard references, qualification and bidding flags, and optional PostgreSQL geometry
 * from the Npgsql library, all as plain data.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface ILead : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                             Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                             Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                             IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion,
                             Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
                             Zennovik.Core.Domain.Models.ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? AdvisorId { get; set; }
        Guid? WinningQuotationId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        Guid? WizardConsentId { get; set; }
        Guid? WizardId { get; set; }
        bool? IsQualified { get; set; }
        bool? IsOpenQuotation { get; set; }
        bool? IsBidding { get; set; }
        /// <summary>
        /// BiddingLastDate is stored apart from IsBidding, so the date can be set while the flag is
        /// null or false.
        /// </summary>
        DateTime? BiddingLastDate { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? ClientConsentId { get; set; }
        Guid? ClientId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// The geometric properties use Npgsql's PostgreSQL polygon, point and line segment types
        /// as nullable structs next to a nullable decimal radius, so any of them can be left empty
        /// on its own.
        /// </summary>
        NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
        decimal? GeoLocalRadius { get; set; }
        NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
        NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }
        /// <summary>
        /// AdministrativeData is a plain string with no structure imposed by this contract.
        /// </summary>
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
