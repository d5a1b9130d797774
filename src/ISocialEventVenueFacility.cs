using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{

	/// <summary>
	/// Central Business Entity: Venue - Timeline of event
	/// Describe une ressource qui as une durée limité et dans un cadre spéciale défini par des proviléges.</summary>
	public interface ISocialEventVenueFacility :
		IMainSubCategoryBaseEntityBase
		, IBaseTracker
		, ITimeDuration
		, ITime
		, IFlexDataRoute
		, IScheduleDimension
		, IPrimaryDecisionBox
		, IUserBase
	{
		/// <summary>
		/// Optional subcategory reference.
		/// </summary>
		Guid? SubcategoryTypeId { get; set; }
		/// <summary>
		/// Raw bytes held alongside ImagePath; either may be null, and nothing here keeps them in
		/// sync.
		/// </summary>
		byte[] Thumbnail { get; set; }
		/// <summary>
		/// Consent and facility references are independent and optional.
		/// </summary>
		Guid? FacilityConsentId { get; set; }
		/// <summary>
		/// Non-nullable; zero is both the default and a possible real value.
		/// </summary>
		int NumberOfFacility { get; set; }
		Guid? FacilityId { get; set; }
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
