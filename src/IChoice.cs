using System;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                Choice
    /// Seçim menüleri, kullanıcılara mevcut seçenekler arasından seçim yapma imkanı sunar.
    /// Çoklu seçim menüleri, kullanıcılara birden fazla seçim yapma imkanı sunar.
    /// Rozet, aşaması, düzeyi, sınıfı tanımlanabilir.
    /// 
    /// </summary>
    public interface IChoice : IScaleUnit
    {
        #region Choice
        Nullable<Guid> ChoiceConsentId { get; set; }
        Nullable<Guid> SubcategoryTypeId { get; set; }
        /// <summary>
        /// Value is a non-nullable decimal, so an unset choice reads as zero rather than as
        /// missing.
        /// </summary>
        decimal Value { get; set; }
        /// <summary>
        /// These flags are tri-state; null is distinct from false and means the kind was never
        /// stated.
        /// </summary>
        Nullable<bool> IsTicket { get; set; }
        Nullable<bool> IsOffer { get; set; }
        Nullable<bool> IsHire { get; set; }
        Nullable<bool> IsWizard { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Nothing in this contract stops several of these Is flags from being true at once.
        /// </summary>
        Nullable<bool> IsSkill { get; set; }
        Nullable<bool> IsTransportHire { get; set; }
        Nullable<bool> IsTravelService { get; set; }
        Nullable<bool> IsFreightService { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
