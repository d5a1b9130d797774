/*
 * Declares the merchandise record in four shapes, all derived from MerchandiseCommonBase: an
 * entity with navigation properties, a DTO that mirrors each navigation as a short DTO, and a
 * short DTO and a model that add nothing to the base. Each entity navigation carries a ForeignKey
 * attribute naming the key property that links it. The DTO repeats the same property names, one
 * for each navigation. MerchandiseCommonShortDto is the form that the display-detail DTO embeds
 * for its Merchandise reference.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    #region Common
    /// <summary>
    /// Entity shape, which also implements IMainSubCategoryBaseEntity. Each ForeignKey string must
    /// match its key property's name exactly, because it is resolved by name and the compiler does
    /// not check it.
    /// </summary>
    public class MerchandiseCommon : MerchandiseCommonBase, IMainSubCategoryBaseEntity
    {
        #region Precedent Associations

        /// <summary>
        /// Four navigations share the IConsent type: merchandise, proposer, transaction and object.
        /// Each has its own key name, so they stay four separate relationships rather than
        /// collapsing into one.
        /// </summary>
        [ForeignKey("MerchandiseConsentId")]
        public IConsent MerchandiseConsent { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory both point at ISubCategory and are told apart only by
        /// their key names, SubcategoryTypeId and SubCategoryId, which differ in spelling.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey("BarcodeId")]
        public IBarcode Barcode { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }

        [ForeignKey("StockConditionId")]
        public IStockCondition StockCondition { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are the only navigations in this class declared
        /// nullable, so code reading them must allow for null.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }


        /// <summary>
        /// Authorship is recorded three ways here, by user, by employee and by employer, each with
        /// a created and a modified navigation.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }


        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }


        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }


        #endregion

    }

    /// <summary>
    /// DTO shape: every entity navigation has a nullable short-DTO property with the same name, so
    /// related records travel in their short form.
    /// </summary>
    public class MerchandiseCommonDto : MerchandiseCommonBase
    {
        #region Precedent Associations

        public ConsentCommonShortDto? MerchandiseConsent { get; set; }

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public CatalogueCommonShortDto? Catalogue { get; set; }

        public BarcodeCommonShortDto? Barcode { get; set; }

        public ScaleBaseCommonShortDto? ScaleBase { get; set; }

        public StockConditionCommonShortDto? StockCondition { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }


        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }


        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion

    }


    /// <summary>
    /// Adds no members and exposes exactly the base fields. This is the form nested inside other
    /// DTOs, as MerchandiseDisplayDetailCommonDto does for Merchandise.
    /// </summary>
    public class MerchandiseCommonShortDto : MerchandiseCommonBase
    {
        #region Precedent Associations

        #endregion
    }

    /// <summary>
    /// Adds no members either, so it holds the same fields as the short DTO and differs from it
    /// only by type.
    /// </summary>
    public class MerchandiseCommonModel : MerchandiseCommonBase
    {
        #region Precedent Associations

        #endregion
    }
    #endregion Common
}
