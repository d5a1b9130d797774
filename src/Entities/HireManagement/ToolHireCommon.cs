/*
 * Turns the tool-hire column set into an EF Core entity by adding one interface-typed navigation
 * per relationship, each bound by [ForeignKey] to the key property named in its string. EF Core
 * matches that string by name when the model is built, so renaming a key property means renaming
 * its string here too. Several navigations share a target type: four consent, three employee,
 * three employer, two user and two subcategory links. Only the key name tells those relationships
 * apart.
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

public class ToolHireCommon : ToolHireCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point to ISubCategory through different keys, so one
    /// record can refer to two different subcategory rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    [ForeignKey("ToolId")]
    public ITool Tool { get; set; }

    [ForeignKey("BusinessDiaryBookingId")]
    public IBusinessDiaryBooking BusinessDiaryBooking { get; set; }

    [ForeignKey("SellerId")]
    public ISeller Seller { get; set; }

    /// <summary>
    /// The reservation party consent and Seller are links this entity has that TransportHireCommon
    /// does not.
    /// </summary>
    [ForeignKey("ReservationPartyConsentId")]
    public IConsent ReservationPartyConsent { get; set; }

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
		/// The parameterless constructor sets nothing, so every navigation stays null until it is
		/// loaded or assigned.
		/// </summary>
		public ToolHireCommon() {
			
		}
}
