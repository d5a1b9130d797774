using System;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;
/*
 The 'Qualification' Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the Qualification Entity.
 */
public interface IQualification : IMainSubCategoryBaseEntityBase

                                , ITime

                                , IFlexDataRoute

                                , IMassTransitRoute {

  Guid? SubcategoryTypeId { get; set; }

  /*---------------------*/
  /*  Award & Recognition*/
  /*---------------------*/
  Guid? InstitutionId { get; set; }

  /// <summary>
  /// Nullable, so a qualification need not belong to a user.
  /// </summary>
  Guid? UserId { get; set; }

  /// <summary>
  /// IsUploaded and IsVerified are independent Boolean? values; a record can be verified without
  /// being marked uploaded.
  /// </summary>
  Boolean? IsUploaded { get; set; }

  // Vetting and verification process
  Boolean? IsVerified { get; set; }

  /// <summary>
  /// Nullable like IsVerified, so an unverified record carries no verifier.
  /// </summary>
  Guid? VerifiedByEmployeeId { get; set; }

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
