/*
 * Declares the property contract for a patient record: an optional consent id, an optional
 * subcategory id, display fields and an optional privacy policy id. It adds no behaviour, and
 * everything else an implementer must provide comes from the inherited base interfaces.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a patient.
/// </summary>
public interface IPatient : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
    IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    /// <summary>
    /// Both Guid? ids read null until assigned, so callers must check HasValue before reading
    /// Value.
    /// </summary>
    Nullable<Guid> PatientConsentId { get; set; } //PatientConsentId [L]
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
