using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{

	/// <summary>
	/// Central Business Entity: Venue - Timeline of event
	/// Describe une ressource qui as une durée limité et dans un cadre spéciale défini par des proviléges.</summary>
	public interface ISocialEventVenue :
		IMainSubCategoryBaseEntityBase
		, IBaseTracker
		, ITimeDuration
		, ITime
		, IFlexDataRoute
		, IScheduleDimension
		, IUserBase
	{
		/// <summary>
		/// Optional subcategory reference.
		/// </summary>
		Guid? SubcategoryTypeId { get; set; }
		/// <summary>
		/// The parent event link is nullable, so a venue row can exist without an event.
		/// </summary>
		Guid? SocialEventId { get; set; }
		/// <summary>
		/// Consent and venue references are independent; either may be null alone.
		/// </summary>
		Guid? VenueConsentId { get; set; }
		Guid? VenueId { get; set; }
		/// <summary>
		/// Non-nullable count; zero is both the default and a possible real value.
		/// </summary>
		int NumberOfVenue { get; set; }
		/// <summary>
		/// Tri-state; null means unrecorded.
		/// </summary>
		bool? IsHired { get; set; }
		/// <summary>
		/// Incoming and outgoing links are separate optional references.
		/// </summary>
		Guid? LinkInId { get; set; }
		Guid? LinkOutId { get; set; }

		/// <summary>
		/// make reference to localize ressource
		/// </summary>
		string LinkingMessage { get; set; }

		/// <summary>
		/// link to lingo localization message
		/// </summary>
		int? LinkingMessageLingoKey { get; set; }
		/// <summary>
		/// Path string only.
		/// </summary>
		string ImagePath { get; set; }

		/// <summary>
		/// Fa icon 
		/// </summary>
		string Icon { get; set; }

		/// <summary>
		/// Fa icon information 
		/// </summary>
		InfographicType Infographic { get; set; }
		/// <summary>
		/// Optional privacy policy link.
		/// </summary>
		Guid? PrivacyPolicyId { get; set; }
	}
}
