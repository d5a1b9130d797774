using System;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain;
/*
 The ProjectSyncAccess Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the ProjectSyncAccess Entity.
 */
public interface IProjectSyncAccess : IMainSubCategoryBaseEntityBase,

                                      IFlexDataRoute {

  Guid? SubcategoryTypeId { get; set; }

  /* Project Information */
  String ProjectName { get; set; }

  /// <summary>
  /// ProjectConsentKey and EntityConsentKey are Int32 keys, not Guid like the other references, so
  /// they cannot be matched directly against Guid ids.
  /// </summary>
  Int32 ProjectConsentKey { get; set; }

  // Entity Route information
  Int32 EntityConsentKey { get; set; }

  /// <summary>
  /// ProjectName, EntityName and EntityBaseName are non-nullable strings, so an implementation must
  /// always supply them.
  /// </summary>
  String EntityName { get; set; }

  String EntityBaseName { get; set; }

  // Entity Action End Points
  String? GetAPI { get; set; }

  String? UpdateAPI { get; set; }

  String? DeleteAPI { get; set; }

  String? OtherAPIEndPoint { get; set; }

  /*-----------------------*/
  /*     Media Management   */
  /*-----------------------*/
  String? ImagePath { get; set; }

  String? Icon { get; set; }

  InfographicType Infographic { get; set; }

  /*----------------------*/
  /* Digital Security Key */
  /*----------------------*/
  Guid? PrivacyPolicyId { get; set; }
}
