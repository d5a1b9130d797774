/*
 * Declares the properties of an accounting voucher. It holds quantity and money movements as
 * decimals along with a running balance. A set of nullable flags classifies the entry, for example
 * as an advance, deposit, drawing, tax, loan or depreciation. It also inherits IScheduleDimension.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IVoucher : IMainSubCategoryBaseEntityBase, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is an optional link to the payment method; ExternalReference holds free text
        /// pointing outside the system.
        /// </summary>
        Guid? PaymentMethodId { get; set; }
        string ExternalReference { get; set; }
        bool? IsAdvancePaid { get; set; }
        bool? IsCapitalAmount { get; set; }
        bool? IsDepositPaid { get; set; }
        bool? IsDrawingAmount { get; set; }
        decimal NetProfit { get; set; }
        Guid? TangibleArticleConditionId { get; set; }
        /// <summary>
        /// Quantities use decimal, so fractional amounts keep their exact value.
        /// </summary>
        decimal InQuantity { get; set; }
        decimal OutQuantity { get; set; }
        decimal TotalQuantity { get; set; }
        /// <summary>
        /// Debit, credit and running balance are non-nullable decimals, so each always carries a
        /// number.
        /// </summary>
        decimal DebitAmount { get; set; }
        decimal CreditAmount { get; set; }
        decimal VoucherRunningBlance { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// These classification flags are three-state; null means the category was not stated.
        /// </summary>
        bool? IsTax { get; set; }
        bool? IsSundryReceiveror { get; set; }
        bool? IsPatent { get; set; }
        bool? IsLoan { get; set; }
        bool? IsGoodwill { get; set; }
        bool? IsDepreciation { get; set; }
    }
}
