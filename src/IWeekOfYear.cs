using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
	/// <summary>
	/// Interface representing a week of the year.
	/// </summary>
	public interface IWeekOfYear : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, IScheduleDimension, ITransactionStatus, IStateFul
	{
		/// <summary>
		/// Gets or sets the subcategory type's unique identifier.
		/// </summary>
		Guid? SubcategoryTypeId { get; set; }

		/// <summary>
		/// Required start, while EndDateTime is nullable, so a week may have no end set.
		/// </summary>
		DateTime StartDateTime { get; set; }

		DateTime? EndDateTime { get; set; }

		/// <summary>
		/// Both are stored values rather than computed, so WeeksFromNow changes meaning as time
		/// passes unless it is rewritten.
		/// </summary>
		int WeekOfQuarter { get; set; }
		int WeeksFromNow { get; set; }
		/// <summary>
		/// A decimal share of the year, for example week 13 of 52 gives 25.
		/// </summary>
		decimal WeekPercentageOfYear { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
	}
}
