using System;

namespace Zennovik.Core.Domain
{
	/// <summary>
	/// link publicaly information to social media resource.
	/// </summary>
	public interface ISocialMedia :
		IMainSubCategoryBaseEntityBase
		, IFlexDataRoute
		, IUserBase
	{
		/// <summary>
		/// Optional subcategory reference.
		/// </summary>
		Guid? SubcategoryTypeId { get; set; }
		/// <summary>
		/// Optional link to an email address record; null means none.
		/// </summary>
		Guid? EmailAddressLinkingId { get; set; }
		/// <summary>
		/// All identity fields are free-form strings; uniqueness of Provider together with
		/// ProviderIdentifier is not enforced here.
		/// </summary>
		string SocialMediaLink { get; set; }
		string Provider { get; set; }
		string ProviderIdentifier { get; set; }
		string UserName { get; set; }
		string APIKey { get; set; }
		/// <summary>
		/// Nothing in the contract limits IsMainAccount to a single true value per user.
		/// </summary>
		bool? IsMainAccount { get; set; }
		/// <summary>
		/// Tri-state; null is distinct from unverified.
		/// </summary>
		bool? IsVerified { get; set; }
		/// <summary>
		/// Path string of unspecified format. This entity has no PrivacyPolicyId, unlike its
		/// siblings.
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
	}
}
