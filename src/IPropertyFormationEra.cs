using System;

namespace Zennovik.Core.Domain;
/*
 The 'Property Formation Era' Entity serves as a specialized extension of the Common1 Class, 
 inheriting its fundamental characteristics while also embedding unique properties 
 and methods specifically relevant to the Property Formation Era Entity.
 */
public interface IPropertyFormationEra : IMainSubCategoryBaseEntityBase,

                                         IFlexDataRoute,

                                         IMassTransitRoute,

                                         IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  /*----------------*/
  /*  Ownership Era */
  /*----------------*/
  DateTime? FormationEraFrom { get; set; }

  /// <summary>
  /// Plain DateTime carries no offset, so comparing eras assumes one DateTimeKind across records.
  /// </summary>
  DateTime? FormationEraTo { get; set; }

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
