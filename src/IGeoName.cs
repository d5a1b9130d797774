using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс для географического названия.
/// </summary>
public interface IGeoName : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IUserBase
{
    /// <summary>
    /// Показывает или задает необходимость генерировать подкатегории на основе первичного идентификатора типа данных.
    /// </summary>
    /// <value>Необходимость генерировать подкатегории на основе первичного идентификатора типа данных.</value>
    Guid? SubcategoryTypeId
    {
        // Nullable, so a record may carry no subcategory type; the property is a Guid, not a flag,
        // despite what its description says.
        get; set;
    }

	#region Пользовательские поля

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? ContinentId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? CountryId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	DateTimeOffset? UTCTimeOffsets
	{
		// Typed as a DateTimeOffset, not as a TimeSpan or a count of hours, so it holds a full
		// date-time value with its offset.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? ParentGeoNameId
	{
		// Points at another geo name of this same contract, so records can form a tree; null
		// leaves the record without a parent.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsFinalNode
	{
		// Nullable tri-state: null means unknown, which is distinct from false.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? GeoNameCode
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? MetroCode
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsCapital
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsEuropeanUnion
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? ImagePath
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? Icon
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	InfographicType Infographic
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	NpgsqlPolygon? SpacePlan2D
	{
		// NpgsqlPolygon maps to the PostgreSQL polygon type, so the plan is stored as a list of
		// planar points rather than as a geography.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? AdministrativeData
	{
		// Free-form string; its layout is not fixed by this contract.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? PrivacyPolicyId
	{
		get; set;
	}

	#endregion
}
