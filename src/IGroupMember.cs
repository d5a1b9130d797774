using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using MassTransit;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Представляет интерфейс члена группы.
/// </summary>
public interface IGroupMember : IMainSubCategoryBaseEntityBase, ITime, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IUserBase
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
	Guid? EmployeeId
	{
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
		// Nullable path; null means the member has no image.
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
		// Nullable; null leaves the member without a privacy policy link.
		get; set;
	}

	#endregion
}
