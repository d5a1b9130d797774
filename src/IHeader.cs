using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents the interface of the HTML headers.
/// </summary>
public interface IHeader : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack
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
	Guid? AddressId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? ContactId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? PhoneNumberId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? SocialMediaId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? HeaderLinkingId
	{
		// Link to related header content; null means the header stands alone.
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
		// Nullable int key, held apart from the Description text.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsMain
	{
		// Tri-state: null is distinct from false.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string SpeedUnit
	{
		// Non-nullable string, so implementers must not leave it null.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? MinWidthInPercent
	{
		// Units are fixed by the names: percent for width, pixels for height; the "Hight" spelling
		// is part of the member name.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int? MaxHightInPixel
	{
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
	string? HtmlCSS
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string? HtmlJson
	{
		// Raw strings; the contract does not check that HtmlJson is valid JSON or that HtmlCode is
		// valid HTML.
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
		get; set;
	}

	#endregion
}
