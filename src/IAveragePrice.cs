using System;

using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Food (IAveragePrice) shared among the related services.
/// A meal price range usually reflects the cost of a food and beverage service
/// excluding tax, gratuity, and beverages purchased with the meal.
/// </summary>
public interface IAveragePrice :
    IScaleUnit,
    ITransitRoute,
    ITime,
    IBaseTracker,
    IPrimaryDecisionBox,
    IApprobationBase,
    IEmployeeBase
{
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Built on IScaleUnit rather than IMainSubCategoryBaseEntityBase, so it lacks that base's
    /// members. The price links to currency, catalogue and barcode, all optional.
    /// </summary>
    public Guid? MakeId { get; set; }
    public Guid? CatalogueId { get; set; }
    /// <summary>
    /// Without a CurrencyId the stored amounts have no stated currency.
    /// </summary>
    public Guid? CurrencyId { get; set; }
    public Guid? BarcodeId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
