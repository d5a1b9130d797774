using Zennovik.Core.Domain.Interfaces;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Час в течение дня
/// </summary>
public interface IHourOfDay : IMainSubCategoryBaseEntityBase, IUserBase
{
    /// <summary>
    /// Показывает или задает необходимость генерировать подкатегории на основе первичного идентификатора типа данных.
    /// </summary>
    /// <value>Необходимость генерировать подкатегории на основе первичного идентификатора типа данных.</value>
    Guid? SubcategoryTypeId
    {
        get; set;
    }

	#region Пользовательские поля

	/// <summary>
	/// Номер часа ([0, 23]).
	/// </summary>
	/// <value>Номер часа, обозначаемый числом от 0 до 23 ([0, 23]).</value>
	int HourNumber
	{
		// Plain int; the 0 to 23 range is not enforced by the type, so callers must check it.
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
		// Non-nullable enum, so an unset value falls back to the enum's zero member.
		get; set;
	}

	#endregion
}
