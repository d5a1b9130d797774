using System;
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Equipment entity
    /// designed to represent an "Equipment" within a company's inventory. It captures essential details such as product attributes, identifiers, capacity, and media references.
    /// </summary>
    public interface IEquipment : IScaleUnit,IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Optional link; equipment may be stored without a consent record.
        /// </summary>
        Guid? EquipmentConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        Guid? GoodId { get; set; }
        Guid? CapacityId { get; set; }
        /// <summary>
        /// The three attachment flags are independent, so one item can be marked for several sides
        /// at once.
        /// </summary>
        bool? IsFrontAttachment { get; set; }
        bool? IsRearAttachment { get; set; }
        bool? IsSideAttachment { get; set; }
        /// <summary>
        /// Paired links in and out; either may be null on its own.
        /// </summary>
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        string? LinkingMessage { get; set; }
        /// <summary>
        /// Keys the LinkingMessage text beside it; both are nullable.
        /// </summary>
        int? LinkingMessageLingoKey { get; set; }

        String? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// Free-form text with no schema at this level.
        /// </summary>
        String? AdministrativeData { get; set; }

        /// <summary>
        /// Represents the SKU, the unique stock keeping unit
        /// Example: "IP15-256GB-BLK" (Apple iPhone 15, 256GB, Black).
        /// </summary>
        string? EquipmentCode { get; set; }
        /// <summary>
        /// Null, false and true are separate states, as with the other flags.
        /// </summary>
        bool? IsAddOn { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }

}
