using NpgsqlTypes;

using System;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;
/*
 * The 'Promotion' Entity serves as a specialized extension of the Common 1 Class, 
   inheriting its fundamental characteristics while also embedding unique properties 
   and methods specifically relevant to the Promotion Entity.
 */
public interface IPromotion : IMainSubCategoryBaseEntityBase,

                              IFlexDataRoute,

                              IMassTransitRoute,

                              IStockKeepingUnit,

                              IStockTracker,

                              IInventoryCondition,

                              IStorageLocation,

                              IUnavailableStock,

                              ICurrentStock,

                              IPrimaryDecisionBox {
  
  Guid? SubcategoryTypeId { get; set; }

  Guid? CatalogueId { get; set; }

  Guid? MerchandiseId { get; set; }

  Guid? BatchNumberId { get; set; }

  Guid? LinkingKeyId { get; set; }

  Guid? CurrencyId { get; set; }

  /*
   * Discount Management
   */
  Decimal? ScaleBaseMinValue { get; set; }

  Decimal? ScaleBaseMaxValue { get; set; }

  Decimal CalculationValue { get; set; }

  /// <summary>
  /// Non-nullable decimal with no range check here. The contract does not limit it to 0–100.
  /// </summary>
  Decimal DonationPercentage { get; set; }

  /// <summary>
  /// IsPercentage is nullable while CalculationValue is not. Reading CalculationValue requires
  /// choosing how a null IsPercentage is treated.
  /// </summary>
  Boolean? IsPercentage { get; set; }

  /*-----------------------*/
  /*     Media Management   */
  /*-----------------------*/
  String? ImagePath { get; set; } // Image name and path, this path is the HTTP URL

  String? Icon { get; set; }

  InfographicType Infographic { get; set; }

  /* 
   * Physical Environment
   */
  NpgsqlPolygon? ArialPlan2D { get; set; }

  /*
   * Geo Local Coordinates
   */
  Decimal? GeoLocalRadius { get; set; } // Promotion Specific Attribute

  NpgsqlPoint? CenterPoint { get; set; }

  /// <summary>
  /// NpgsqlLSeg is a segment with two endpoints, so this stores a line rather than a single
  /// distance value.
  /// </summary>
  NpgsqlLSeg? MaxDistance { get; set; }

  /*---------------------*/
  /*  Administrative Data */
  /*---------------------*/
  String? AdministrativeData { get; set; }

  /*----------------------*/
  /* Digital Security Key */
  /*----------------------*/
  Guid? PrivacyPolicyId { get; set; }
}
