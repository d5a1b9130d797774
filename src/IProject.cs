using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;
/*
 The Project Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the Project Entity.
 */
public interface IProject : IMainSubCategoryBaseEntityBase,

                            ITimeDuration,

                            ITime,

                            IFlexDataRoute,

                            IMassTransitRoute,

                            IPrimaryDecisionBox,

                            IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  Guid? AdvisorId { get; set; }

  /// <summary>
  /// These flags are Boolean?, so each has three states. Callers must handle null separately from
  /// false.
  /// </summary>
  Boolean? IsBidding { get; set; }

  /// <summary>
  /// Independent of IsBidding. Nothing here requires a date when IsBidding is true or forbids one
  /// when it is false.
  /// </summary>
  DateTime? BiddingLastDate { get; set; }

  Boolean? IsOutsourced { get; set; }

  Boolean? IsLead { get; set; }

  Boolean? IsBanked { get; set; }

  /**
   * Handover Arrangements
   */
  Guid? ServiceHourId { get; set; }

  /**
   * Client Contents
   */
  Guid? ClientConsentId { get; set; }

  Guid? ClientId { get; set; }

  /**
   * Contractor Content
   */
  Guid? ContractorConsentId { get; set; }

  Guid? ContractorId { get; set; }

  /**
   * Capacity Management
   */
  Int32 MaxAttendees { get; set; }

  /// <summary>
  /// Both limits are non-nullable Int32. The contract enforces neither MinAttendees &lt;=
  /// MaxAttendees nor non-negative values.
  /// </summary>
  Int32 MinAttendees { get; set; }

  /*-----------------------*/
  /*     Media Management   */
  /*-----------------------*/
  String? ImagePath { get; set; } // Image name and path, this path is the HTTP URL

  String? Icon { get; set; }

  InfographicType Infographic { get; set; }

  /*----------------------*/
  /* Digital Security Key */
  /*----------------------*/
  Guid? PrivacyPolicyId { get; set; }
}
