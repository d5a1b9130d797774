using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс интегрированного туристического обслуживания.
/// </summary>
public interface IIntegratedTravelService : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IUserBase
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
	Guid? ZoneId
	{
		// Nullable zone and seller links, so either may be absent.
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
	/// Установите флаг для добавления пути транспортного рельса в соответствии с тегом highway=living_street, highway=pedestrian или highway=residential.
	/// </summary>
	/// <value>Установить флаг для добавления пути транспортного рельса в соответствии с тегом highway=living_street, highway=pedestrian или highway=residential.</value>
	bool? IsRoadway
	{
		// The way flags below are independent tri-state values, so several may be set at once, and
		// null is distinct from false.
		get; set;
	}

	/// <summary>
	/// Установите флаг для добавления пути транспортного рельса в соответствии с тегом highway=cycleway.
	/// </summary>
	/// <value>Установить флаг для добавления пути транспортного рельса в соответствии с тегом highway=cycleway.</value>
	bool? IsCycleway
	{
		get; set;
	}

	/// <summary>
	/// Установите флаг для добавления пути транспортного рельса в соответствии с тегом highway=footway.
	/// </summary>
	/// <value>Установить флаг для добавления пути транспортного рельса в соответствии с тегом highway=footway.</value>
	bool? IsFootway
	{
		get; set;
	}

	/// <summary>
	/// Установите флаг для добавления пути транспортного рельса в соответствии с тегом highway=bridleway.
	/// </summary>
	/// <value>Установить флаг для добавления пути транспортного рельса в соответствии с тегом highway=bridleway.</value>
	bool? IsBridleway
	{
		get; set;
	}

	/// <summary>
	/// Установите флаг для добавления железнодорожного пути транспортного сообщения в соответствии с тегом railway=* (кроме railway=rail).
	/// </summary>
	/// <value>Установить флаг для добавления железнодорожного пути транспортного сообщения в соответствии с тегом railway=* (кроме railway=rail).</value>
	bool? IsRailway
	{
		get; set;
	}

	/// <summary>
	/// Установите флаг для добавления водного пути транспортного рельса в соответствии с тегом Waterway=*.
	/// </summary>
	/// <value>Установить флаг для добавления водного пути транспортного рельса в соответствии с тегом Waterway=*.</value>
	bool? IsWaterway
	{
		get; set;
	}

	/// <summary>
	/// Установите флаг, чтобы добавить путь для всех авиалиний в соответствии с тегом aeroway=runway.
	/// </summary>
	/// <value>Установить флаг, чтобы добавить путь для всех авиалиний в соответствии с тегом aeroway=runway.</value>
	bool? IsAirway
	{
		get; set;
	}

	/// <summary>
	/// Набор маршрутов, которые содержат более одного пути.
	/// </summary>
	/// <value>Набор маршрутов, которые содержат более одного пути.</value>
	bool? IsIntermodalRoute
	{
		// Tri-state: null is distinct from false; nothing here ties this flag to how many of the
		// way flags above are set.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int MaxAttendees
	{
		// Plain ints default to 0, and nothing here keeps MinAttendees at or below MaxAttendees.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	int MinAttendees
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
	NpgsqlPolygon? ArialPlan2D
	{
		// PostgreSQL polygon of planar points; the "Arial" spelling is part of the member name.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	decimal? GeoLocalRadius
	{
		// Nullable decimal with no unit fixed by the contract; nothing links it to CenterPoint.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	NpgsqlPoint? CenterPoint
	{
		// NpgsqlPoint maps to the PostgreSQL point type, a planar x,y pair.
		get; set;
	}

	/// <summary>
	/// Показывает или задает.
	/// </summary>
	NpgsqlLSeg? MaxDistance
	{
		// Typed as a line segment (NpgsqlLSeg), not as a number, so it stores two endpoints rather
		// than a length.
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
