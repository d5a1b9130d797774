using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain;
/*
 The 'Property Details' Entity serves as a specialized extension of the Common1 Class, 
 inheriting its fundamental characteristics while also embedding unique properties 
 and methods specifically relevant to the Property Details Entity.
 */
public interface IPropertyDetail : IMainSubCategoryBaseEntityBase,

                                   IFlexDataRoute,

                                   IMassTransitRoute,

                                   IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  /*-----------------------*/
  /* Unique Property Codes */
  /*-----------------------*/
  Int64? UPRN { get; set; }

  /// <summary>
  /// Nullable string with no length rule here.
  /// </summary>
  String? Alpha3Code { get; set; }

  Int32 AlphaNumericCode { get; set; }

  /*-----------------------*/
  /*     Reference Codes   */
  /*-----------------------*/
  Guid? LocalAuthorityId { get; set; } // Property Specific Reference

  /// <summary>
  /// Lower camel-case, unlike the other members. Entity Framework Core derives column and
  /// navigation names from property names by convention, so renaming it can change the mapping.
  /// </summary>
  Guid? propertyFormationEraId { get; set; }

  /*----------------*/
  /*   Geo Location */
  /*----------------*/
  Guid? ElevationLevelId { get; set; }

  /// <summary>
  /// Points to another IPropertyDetail. Null marks a detail with no parent, and nothing here
  /// prevents a cycle.
  /// </summary>
  Guid? ParentPropertyDetailId { get; set; }

  Int32 NumberOfSubobject { get; set; }

  /// <summary>
  /// Both measures are nullable decimals and can be absent independently of SpacePlan2D.
  /// </summary>
  Decimal? AreaSquareMeters { get; set; }

  Decimal? VolumeCubicMeters { get; set; }

  /*-----------------------*/
  /*     Media Management   */
  /*-----------------------*/
  String? ImagePath { get; set; } // Image name and path, this path is the HTTP URL

  String? Icon { get; set; }

  InfographicType Infographic { get; set; }

  /*--------------------*/
  /* Property Footprint */
  /*--------------------*/
  NpgsqlPolygon? SpacePlan2D { get; set; }

  /*---------------------*/
  /* Administrative Data */
  /*---------------------*/
  String? AdministrativeData { get; set; }

  /*----------------------*/
  /* Digital Security Key */
  /*----------------------*/
  Guid? PrivacyPolicyId { get; set; }
}
