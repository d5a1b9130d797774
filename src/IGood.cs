using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс товара.
/// </summary>
public interface IGood : IScaleUnit, IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IUserBase
{
    /// <summary>
    /// Показывает или задает.
    /// </summary>
    Guid? GoodConsentId
    {
        // Consent reference kept separate from the consent-path members inherited from the base
        // interfaces.
        get; set;
    }

    /// <summary>
    /// Показывает или задает необходимость генерировать подкатегории на основе первичного идентификатора типа данных.
    /// </summary>
    /// <value>Необходимость генерировать подкатегории на основе первичного идентификатора типа данных.</value>
    Guid? SubcategoryTypeId
    {
        // Nullable Guid; null means no subcategory type is set.
        get; set;
    }

	#region Пользовательские поля

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? CatalogueId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? ProductionId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? StockConditionId
	{
		get; set;
	}

	/// <summary>
	/// Идентификатор выбранного штрихкода.
	/// </summary>
	/// <value> Идентификатор выбранного штрихкода. </value>
	Guid? BarcodeId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	NpgsqlTsVector MetaKeywords
	{
		// NpgsqlTsVector maps to PostgreSQL tsvector, a list of lexemes used for full-text search,
		// so it holds lexemes rather than raw text.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	NpgsqlTsVector NormalizedKeywords
	{
		// Not nullable, unlike most members here, so implementers must supply a vector, even an
		// empty one.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? MetaKeywordsLingoKey
	{
		// Nullable int key, separate from the keyword vector itself.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	decimal RangeFrom
	{
		// Non-nullable decimal, so an unset value reads as 0 rather than null; the contract does
		// not enforce an order between RangeFrom and RangeTo.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	decimal RangeTo
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? StackLimit
	{
		// Null allows the limit to be absent, while StackPriority below always has a value,
		// defaulting to 0.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int StackPriority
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
	string? AdministrativeData
	{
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
