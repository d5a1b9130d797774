using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс объекта иконки.
/// </summary>
public interface IIconObject : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack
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
	Guid? BucketDetailId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string SvgIcon
	{
		// These four strings are non-nullable, unlike the nullable Icon string on the other
		// contracts, so each must be set.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string IconType
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string IconPath
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	string Xmlns
	{
		// Holds the XML namespace for the SVG markup held in SvgIcon.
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
