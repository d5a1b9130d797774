using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/*
 The Project Template Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the Project Template Entity.
 */
public interface IProjectTemplate : IMainSubCategoryBaseEntityBase,

                                    ITimeDuration,

                                    ITime,

                                    IFlexDataRoute,

                                    IMassTransitRoute,

                                    IPrimaryDecisionBox,

                                    IUserBase {

  /// <summary>
  /// Members match IProject one for one. A field added to one contract and not the other makes
  /// templates and projects diverge.
  /// </summary>
  Guid? SubcategoryTypeId { get; set; }

  Guid? AdvisorId { get; set; }

  /// <summary>
  /// Boolean? gives three states; null must be handled apart from false.
  /// </summary>
  Boolean? IsBidding { get; set; }

  /// <summary>
  /// Not tied to IsBidding. A date may be set or missing whatever the flag says.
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
  /// Non-nullable Int32 limits with no enforced order between MinAttendees and MaxAttendees and no
  /// lower bound.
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
