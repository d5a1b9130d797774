/*
 * Declares a batch-number record with a catalogue link, media fields and a privacy policy id, on
 * top of stock rotation, stock-keeping-unit, schedule, approval, employee and user members.
 */
using System;

using NpgsqlTypes;

using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain;

/// <summary>
/// Batch Number (IBatchNumber) shared among the related services
/// </summary>
public interface IBatchNumber :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IStockRotation,
    IStockKeepingUnit,
    IScheduleDimension,
    IApprobationBase,
    IEmployeeBase,
    IUserBase
{
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Nullable, so a batch can exist without a catalogue link.
    /// </summary>
    public Guid? CatalogueId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
