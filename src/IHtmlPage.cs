using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents the interface of the HTML page.
/// </summary>
public interface IHtmlPage : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack
{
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
	Guid? MakeId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? HtmlPageLinkingId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? Description
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? DescriptionLingoKey
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	NpgsqlTsVector NormalizedKeywords
	{
		// Non-nullable tsvector for full-text search, so implementers must supply one.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsMain
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? MinWidthInPercent
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? MaxHightInPixel
	{
		// Unit is pixels; the "Hight" spelling is part of the member name.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? ViewportSize
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? ViewportMinSize
	{
		// Nothing here keeps ViewportMinSize at or below ViewportMaxSize.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? ViewportMaxSize
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? Model
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? HtmlCSS
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? HtmlJson
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? HtmlData
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? HtmlCode
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? Bindings
	{
		// Free-form string; its format is not fixed by this contract.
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
	Guid? PrivacyPolicyId
	{
		// Nullable; null leaves the page without a privacy policy link.
		get; set;
	}

	#endregion
}
