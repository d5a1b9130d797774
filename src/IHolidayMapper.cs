using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс данных сопоставления праздников.
/// </summary>
public interface IHolidayMapper : IMainSubCategoryBaseEntityBase, IBaseTracker, ITimeDuration, IScheduleDimension, ITime, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack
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
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? EmployerId
	{
		// Optional employer and employee links narrow the mapping to a holder; null leaves it
		// unbound.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	Guid? EmployeeId
	{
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
	bool? IsBankHolidayMapper
	{
		// The names here differ from IHoliday's IsBankHoliday and IsNationalHoliday, so code
		// shared across both contracts cannot use one member name.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	bool? IsNationalHolidayMapper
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
		// Nullable; null leaves the mapping without a privacy policy link.
		get; set;
	}

	#endregion
}
