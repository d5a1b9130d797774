using System;

using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Saler which is not destined to a particular user  (IBarcode) shared among the related services
/// </summary>
public interface IBarcode :
    IScaleUnit,
    ITransitRoute,
    IApprobationBase,
    IEmployeeBase,
    IUserBase
{
    /// <summary>
    /// Product, service, variant, bundle
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// MakeId and ParentBarcodeId are separate links, so a barcode can name a make and a parent
    /// barcode at the same time.
    /// </summary>
    public Guid? MakeId { get; set; } // parent
    /// <summary>
    /// One Dimension barcode
    /// </summary>
    public string? Barcode1D { get; set; }
    /// <summary>
    /// Two dimension barcode is often called Matrix. The matrix code offer a higher information density.
    /// </summary>
    public string? Barcode2D { get; set; }
    /// <summary>
    /// Parent links form a tree; IsFinalNode marks a leaf, and nothing here prevents cycles or
    /// keeps the flag in step with children.
    /// </summary>
    public Guid? ParentBarcodeId { get; set; }
    /// <summary>
    /// Nullable, so "unknown" is a third state besides leaf and non-leaf.
    /// </summary>
    public bool? IsFinalNode { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
