/*
 * Defines the persisted Cycleway entity and three transfer shapes, all built on
 * CyclewayCommonBase. CyclewayCommon adds one navigation property per related record, and each is
 * tied by a ForeignKey attribute to an id property inherited from the base, so Entity Framework
 * Core resolves the related row through that id. CyclewayCommonDto carries the same relations as
 * compact short DTOs rather than full objects. CyclewayCommonShortDto and CyclewayCommonModel add
 * nothing and carry only the base's own fields.
 */
using System;
using NpgsqlTypes;




using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
	/// <summary>
	/// Each navigation below names an inherited id through nameof, so renaming that id in the base
	/// fails compilation here rather than silently mapping the relation to a different column.
	/// </summary>
	public class CyclewayCommon : CyclewayCommonBase 
			, IMainSubCategoryBaseEntity
	{
		[ForeignKey (nameof(SubcategoryTypeId))]
		public ISubCategory SubcategoryType {get;set;}

		[ForeignKey (nameof(SubCategoryId))]
		public ISubCategory SubCategory {get;set;}

		[ForeignKey (nameof(PrivacyPolicyId))]
		public IPrivacyPolicy PrivacyPolicy {get;set;}

		[ForeignKey (nameof(ProposerConsentId))]
		public IConsent ProposerConsent {get;set;}

		[ForeignKey (nameof(TransactionConsentId))]
		public IConsent TransactionConsent {get;set;}

		[ForeignKey (nameof(ObjectConsentId))]
		public IConsent ObjectConsent {get;set;}

		[ForeignKey (nameof(ActionId))]
		public IAction Action {get;set;}

		[ForeignKey (nameof(EventId))]
		public IEvent Event {get;set;}

		[ForeignKey (nameof(ActivityId))]
		public IActivity Activity {get;set;}

		[ForeignKey (nameof(ContractId))]
		public IContract Contract {get;set;}

		[ForeignKey (nameof(CurrentStatusId))]
		public IStatus CurrentStatus {get;set;}

		[ForeignKey (nameof(CurrentCommStatusId))]
		public ICommStatus CurrentCommStatus {get;set;}

		[ForeignKey (nameof(ApprovedByEmployeeId))]
		public IEmployee ApprovedByEmployee {get;set;}

		[ForeignKey (nameof(ApprovedByEmployerId))]
		public IEmployer ApprovedByEmployer {get;set;}

		[ForeignKey (nameof(CreatedByUserId))]
		public IUser CreatedByUser {get;set;}

		[ForeignKey (nameof(ModifiedByUserId))]
		public IUser ModifiedByUser {get;set;}

		[ForeignKey (nameof(CreatedByEmployeeId))]
		public IEmployee CreatedByEmployee {get;set;}

		[ForeignKey (nameof(CreatedByEmployerId))]
		public IEmployer CreatedByEmployer {get;set;}

		[ForeignKey (nameof(ModifiedByEmployeeId))]
		public IEmployee ModifiedByEmployee {get;set;}

		[ForeignKey (nameof(ModifiedByEmployerId))]
		public IEmployer ModifiedByEmployer {get;set;}
	}


	
	
	/// <summary>
	/// Outbound shape in which each related record appears as a short DTO, so a Cycleway can be
	/// returned without attaching the full related objects or their own relations.
	/// </summary>
	public class CyclewayCommonDto : CyclewayCommonBase
	{
		public SubCategoryCommonShortDto SubcategoryType {get;set;}

		public SubCategoryCommonShortDto SubCategory {get;set;}

		public PrivacyPolicyCommonShortDto PrivacyPolicy {get;set;}

		public ConsentCommonShortDto ProposerConsent {get;set;}

		public ConsentCommonShortDto TransactionConsent {get;set;}

		public ConsentCommonShortDto ObjectConsent {get;set;}

		public ActionCommonShortDto Action {get;set;}

		public EventCommonShortDto Event {get;set;}

		public ActivityCommonShortDto Activity {get;set;}

		public ContractCommonShortDto Contract {get;set;}

		public StatusCommonShortDto CurrentStatus {get;set;}

		public CommStatusCommonShortDto CurrentCommStatus {get;set;}

		/// <summary>
		/// Only the approval and audit relations from here down carry the nullable marker, which
		/// lets a Cycleway lack an approver, creator or modifier; the relations above are declared
		/// without it.
		/// </summary>
		public EmployeeCommonShortDto? ApprovedByEmployee {get;set;}

		public EmployerCommonShortDto? ApprovedByEmployer {get;set;}

		public UserCommonShortDto? CreatedByUser {get;set;}

		public UserCommonShortDto? ModifiedByUser {get;set;}

		public EmployeeCommonShortDto? CreatedByEmployee {get;set;}

		public EmployerCommonShortDto? CreatedByEmployer {get;set;}

		public EmployeeCommonShortDto? ModifiedByEmployee {get;set;}

		public EmployerCommonShortDto? ModifiedByEmployer {get;set;}


		
	}


	/// <summary>
	/// Adds no members, so it carries exactly the base's fields and no related records.
	/// </summary>
	public class CyclewayCommonShortDto : CyclewayCommonBase
	{
		

		
	}
	
	

	
	/// <summary>
	/// Also empty, so it holds the same field set as the short DTO; the two differ only by type.
	/// </summary>
	public class CyclewayCommonModel : CyclewayCommonBase
	{
		

		
	}

}
