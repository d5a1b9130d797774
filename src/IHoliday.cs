using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс данных праздника.
/// </summary>
public interface IHoliday : IMainSubCategoryBaseEntityBase, IBaseTracker, ITimeDuration, IScheduleDimension, ITime, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack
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
	Guid? CountryId
	{
		// Null leaves the holiday unbound to any country.
		get; set;
	}

	/// <summary>
	/// Если день праздника приходится на выходные, то праздник переносится на ближайший следующий за ним рабочий день.
	/// </summary>
	/// <value>Если день праздника приходится на выходные, то праздник переносится на ближайший следующий за ним рабочий день.</value>
	bool? IsMondayized
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsBankHoliday
	{
		// Separate tri-state flags, so a holiday may be both a bank and a national holiday.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsNationalHoliday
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
	bool? IsSchedule
	{
		// Tri-state flags; null is distinct from false.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsRecurring
	{
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? PrivacyPolicyId
	{
		// Nullable; null leaves the holiday without a privacy policy link.
		get; set;
	}

	#endregion
}
