/*
 * Turns the TransportHireCommonBase column set into an EF Core entity by adding interface-typed
 * navigations, each bound by [ForeignKey] to a key property named in a string. Every key it names
 * on TransportHireCommonBase is a nullable Guid, so each of those relationships is optional and a
 * null key leaves the navigation null. EF Core matches the string by name when the model is built,
 * so renaming a key property there means renaming its string here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.FreightManagement;
using Zennovik.Core.Domain.Entities.HireManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.ServiceManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StorageManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public class TransportHireCommon : TransportHireCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    /// <summary>
    /// Transport and Customer take the place of Tool and Seller in ToolHireCommon. The other
    /// navigations match that class name for name, apart from its reservation party consent.
    /// </summary>
    [ForeignKey("TransportId")]
    public ITransport Transport { get; set; }

    [ForeignKey("BusinessDiaryBookingId")]
    public IBusinessDiaryBooking BusinessDiaryBooking { get; set; }

    [ForeignKey("CustomerId")]
    public ICustomer Customer { get; set; }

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
    /// CurrentStatus and CurrentCommStatus are separate relationships with their own keys, so a
    /// record can point at two unrelated status rows at once.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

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


		/// <summary>
		/// The parameterless constructor lets EF Core and serializers create instances, and it sets
		/// nothing.
		/// </summary>
		public TransportHireCommon() {
			
		}
}
