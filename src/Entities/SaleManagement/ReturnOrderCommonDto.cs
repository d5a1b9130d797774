using System;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;

/// <summary>
/// Assembly       : Zennovik.Core.Domain
/// Location       : [Zennovik.Core.Domain/Domain/Entities/SaleManagement/ReturnOrderCommon.cs]
/// </summary>

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    //<summary>
    /// ReturnOrderCommonDto class, inherits the ReturnOrderCommonBase class.
    //</summary>
    public class ReturnOrderCommonDto : ReturnOrderCommonBase
    {
        ///<value>property <c>SubcategoryType</c> to signify SubcategoryType</value>
        public SubCategoryCommonShortDto SubcategoryType { get; set; } = null;
        ///<value>property <c>SubCategory</c> to signify SubCategory</value>
        public SubCategoryCommonShortDto SubCategory { get; set; } = null;
        ///<value>property <c>Currency</c> to signify Currency</value>
        public CurrencyCommonShortDto Currency { get; set; } = null;
        ///<value>property <c>PaymentMethod</c> to signify PaymentMethod</value>
        public PaymentMethodCommonShortDto PaymentMethod { get; set; } = null;
        ///<value>property <c>Seller</c> to signify Seller</value>
        public SellerCommonShortDto Seller { get; set; } = null;
        ///<value>property <c>Customer</c> to signify Customer</value>
        public CustomerCommonShortDto Customer { get; set; } = null;
        ///<value>property <c>PrivacyPolicy</c> to signify PrivacyPolicy</value>
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null;
        ///<value>property <c>ProposerConsent</c> to signify ProposerConsent</value>
        public ConsentCommonShortDto ProposerConsent { get; set; } = null;
        ///<value>property <c>TransactionConsent</c> to signify TransactionConsent</value>
        public ConsentCommonShortDto TransactionConsent { get; set; } = null;
        ///<value>property <c>ObjectConsent</c> to signify ObjectConsent</value>
        public ConsentCommonShortDto ObjectConsent { get; set; } = null;
        ///<value>property <c>Action</c> to signify Action</value>
        public ActionCommonShortDto Action { get; set; } = null;
        ///<value>property <c>Event</c> to signify Event</value>
        public EventCommonShortDto Event { get; set; } = null;
        ///<value>property <c>Activity</c> to signify Activity</value>
        public ActivityCommonShortDto Activity { get; set; } = null;
        ///<value>property <c>Contract</c> to signify Contract</value>
        public ContractCommonShortDto Contract { get; set; } = null;
        ///<value>property <c>CurrentStatus</c> to signify CurrentStatus</value>
        public StatusCommonShortDto CurrentStatus { get; set; } = null;
        ///<value>property <c>CurrentCommStatus</c> to signify CurrentCommStatus</value>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; } = null;
        ///<value>property <c>ApprovedByEmployee</c> to signify ApprovedByEmployee</value>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null;
        ///<value>property <c>ApprovedByEmployer</c> to signify ApprovedByEmployer</value>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; } = null;
        ///<value>property <c>CreatedByUser</c> to signify CreatedByUser</value>
        public UserCommonShortDto CreatedByUser { get; set; } = null;
        ///<value>property <c>ModifiedByUser</c> to signify ModifiedByUser</value>
        public UserCommonShortDto ModifiedByUser { get; set; } = null;
        ///<value>property <c>CreatedByEmployee</c> to signify CreatedByEmployee</value>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; } = null;
        ///<value>property <c>CreatedByEmployer</c> to signify CreatedByEmployer</value>
        public EmployerCommonShortDto CreatedByEmployer { get; set; } = null;
        ///<value>property <c>ModifiedByEmployee</c> to signify ModifiedByEmployee</value>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null;
        ///<value>property <c>ModifiedByEmployer</c> to signify ModifiedByEmployer</value>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; } = null;
    }

    ///<summary>
    /// ReturnOrderCommonShortDto class, inherits the ReturnOrderCommonBase class.
    ///</summary>
    public class ReturnOrderCommonShortDto : ReturnOrderCommonBase
    {
    }

    ///<summary>
    /// ReturnOrderCommonModel class, inherits the ReturnOrderCommonBase class.
    ///</summary>
    public class ReturnOrderCommonModel : ReturnOrderCommonBase
    {
    }
}
