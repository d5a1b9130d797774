/*
 * Consent record that links a controller name and consent API to display settings such as UI
 * component, data display and card view.
 */
using System;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                             Consent Entity
    /// </summary>
    public interface IConsent : IMainSubCategoryBaseEntityBase
    {
        #region Consent
        Nullable<Guid> SubcategoryTypeId { get; set; }
        string ControllerName { get; set; }
        /// <summary>
        /// ParentConsentKey is nullable, so a consent can have no parent, while
        /// ConsentAPIConsentKey must always hold an int.
        /// </summary>
        Nullable<int> ParentConsentKey { get; set; }
        string ConsentAPI { get; set; }
        int ConsentAPIConsentKey { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string GUI { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
