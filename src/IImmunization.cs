using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс данных иммунизации.
/// </summary>
public interface IImmunization : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IUserBase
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
	Guid? ProviderConsentId
	{
		// Each consent reference sits beside the id it pairs with, and either may be null on its
		// own.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? ProviderId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? HumanBodyPartId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? SellerId
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsInvoice
	{
		// Two separate tri-state invoice flags, so both may be true or both null.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsPurchaseInvoice
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	DateTime? ImmunizationDate
	{
		// DateTime carries no offset, unlike the DateTimeOffset used in IGeoName.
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
	bool? IsOutsourced
	{
		// Tri-state: null is distinct from false.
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
