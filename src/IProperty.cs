using NpgsqlTypes;

using System;

namespace Zennovik.Core.Domain;
/*
 The 'Property' Entity serves as a specialized extension of the Common1 Class, 
 inheriting its fundamental characteristics while also embedding unique properties 
 and methods specifically relevant to the Property Entity.
 */
public interface IProperty : IMainSubCategoryBaseEntityBase,

                             IFlexDataRoute,

                             IMassTransitRoute,

                             IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  /*-----------------------*/
  /* Unique Property Codes */
  /*-----------------------*/
  Int64? UPRN { get; set; }

  String? Alpha3Code { get; set; }

  /// <summary>
  /// Int32 and non-nullable despite its name, so it holds only a number and always has one.
  /// </summary>
  Int32 AlphaNumericCode { get; set; }

  /*-----------------------*/
  /*     Reference Codes   */
  /*-----------------------*/
  Guid? LocalAuthorityId { get; set; } // Property Specific Reference

  /*----------------*/
  /*   Geo Location */
  /*----------------*/
  Int32 NumberOfSubobject { get; set; }

  /// <summary>
  /// Nullable string with no format rule at this level.
  /// </summary>
  String? Postcode { get; set; }

  Decimal? AreaSquareMeters { get; set; }

  Decimal? VolumeCubicMeters { get; set; }

  // Entity Local Coordinates
  Decimal? Latitude { get; set; }

  Decimal? Longitude { get; set; }

  Decimal? YCoordinate { get; set; }

  Decimal? XCoordinate { get; set; }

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
