/*
 * Database entity for a game format that links the scalar keys of GameFormatCommonBase to
 * interface-typed related records through ForeignKey attributes. Each navigation names its key
 * with nameof. Some target types appear more than once under different keys: two catalogues, two
 * linking keys and four consents.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameFormatCommon : GameFormatCommonBase, IMainSubCategoryBaseEntity {	
	[ForeignKey(nameof(SubcategoryTypeId))]
	public ISubCategory SubcategoryType { get; set; }
	[ForeignKey(nameof(SubCategoryId))]
	public ISubCategory SubCategory { get; set; }
	[ForeignKey(nameof(CurrencyId))]
	public ICurrency Currency { get; set; }
	/// <summary>
	/// The key is MerchandisesId, with an s, while the navigation is Merchandise, and the nameof
	/// keeps the pair bound despite the differing names.
	/// </summary>
	[ForeignKey(nameof(MerchandisesId))]
	public IMerchandise Merchandise { get; set; }
	/// <summary>
	/// Catalogue and ChildCatalogue are both ICatalogue, kept apart only by CatalogueId and
	/// ChildCatalogueId.
	/// </summary>
	[ForeignKey(nameof(CatalogueId))]
	public ICatalogue Catalogue { get; set; }
	[ForeignKey(nameof(SubWizardConsentId))]
	public IConsent SubWizardConsent { get; set; }
	[ForeignKey(nameof(ChoiceLabelId))]
	public IChoice ChoiceLabel { get; set; }	
	/// <summary>
	/// ScaleBaseId is a non-nullable Guid in the base, unlike the other keys here, so every format
	/// row carries a scale base key.
	/// </summary>
	[ForeignKey(nameof(ScaleBaseId))]
	public IScaleBase ScaleBase { get; set; }
	[ForeignKey(nameof(ChildCatalogueId))]
	public ICatalogue ChildCatalogue { get; set; }
	[ForeignKey(nameof(ServiceHourId))]
	public IServiceHour ServiceHour { get; set; }
	/// <summary>
	/// Keyed by WorkingShhiftId as spelled in the base, not by a name matching WorkingShift.
	/// </summary>
	[ForeignKey(nameof(WorkingShhiftId))]
	public IWorkingShift WorkingShift { get; set; }
	/// <summary>
	/// LinkIn and LinkOut both point at ILinkingKey rows, through the separate keys LinkInId and
	/// LinkOutId.
	/// </summary>
	[ForeignKey(nameof(LinkInId))]
	public ILinkingKey LinkIn { get; set; }
	[ForeignKey(nameof(LinkOutId))]
	public ILinkingKey LinkOut { get; set; }
	[ForeignKey(nameof(PrivacyPolicyId))]
	public IPrivacyPolicy PrivacyPolicy { get; set; }
	[ForeignKey(nameof(ProposerConsentId))]
	public IConsent ProposerConsent { get; set; }
	[ForeignKey(nameof(TransactionConsentId))]
	public IConsent TransactionConsent { get; set; }
	[ForeignKey(nameof(ObjectConsentId))]
	public IConsent ObjectConsent { get; set; }	
	//CurrentState
	[ForeignKey(nameof(ActionId))]
	public IAction Action { get; set; }
	[ForeignKey(nameof(EventId))]
	public IEvent Event { get; set; }	
	[ForeignKey(nameof(ActivityId))]
	public IActivity Activity { get; set; }	
	[ForeignKey(nameof(ContractId))]
	public IContract Contract { get; set; }		
	[ForeignKey(nameof(CurrentStatusId))]
	public IStatus CurrentStatus { get; set; }
	[ForeignKey(nameof(CurrentCommStatusId))]
	public ICommStatus CurrentCommStatus { get; set; }
	[ForeignKey(nameof(ApprovedByEmployeeId))]
	public IEmployee ApprovedByEmployee { get; set; }
	[ForeignKey(nameof(ApprovedByEmployerId))]
	public IEmployer ApprovedByEmployer { get; set; }
	//Tracker
	[ForeignKey(nameof(CreatedByUserId))]
	public IUser CreatedByUser { get; set; }
	[ForeignKey(nameof(ModifiedByUserId))]
	public IUser ModifiedByUser { get; set; }
	[ForeignKey(nameof(CreatedByEmployeeId))]
	public IEmployee CreatedByEmployee { get; set; }
	[ForeignKey(nameof(CreatedByEmployerId))]
	public IEmployer CreatedByEmployer { get; set; }
	[ForeignKey(nameof(ModifiedByEmployerId))]
	public IEmployer ModifiedByEmployer { get; set; }
	[ForeignKey(nameof(ModifiedByEmployeeId))]
	public IEmployee ModifiedByEmployee { get; set; }
}
