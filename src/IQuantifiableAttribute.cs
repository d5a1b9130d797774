using System;

namespace Zennovik.Core.Domain;
/*
 The 'Quantifiable Attribute' Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the Quantifiable Attribute Entity.
 */
public interface IQuantifiableAttribute : IMainSubCategoryBaseEntityBase,

                                          IFlexDataRoute,

                                          IMassTransitRoute,

                                          IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  /// <summary>
  /// Nullable link; an attribute may exist unattached.
  /// </summary>
  Guid? AttributeLinkingId { get; set; }

  /*----------------*/
  /*   Multi - Lang */
  /*----------------*/
  String? Heading { get; set; }

  /// <summary>
  /// Heading and HeadingLingoKey are independently nullable, so either may be set without the
  /// other. The same holds for Description and DescriptionLingoKey.
  /// </summary>
  Int32? HeadingLingoKey { get; set; }

  String? Description { get; set; }

  Int32? DescriptionLingoKey { get; set; }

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
