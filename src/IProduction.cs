using NpgsqlTypes;

using System;

using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain;
/*
 The Production Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the Production Entity.
 */
public interface IProduction : IMainSubCategoryBaseEntityBase,

                               IFlexDataRoute,

                               IMassTransitRoute,

                               IUserBase {

  /// <summary>
  /// The interface only declares shape. No range, ordering or required-field rule is enforced here,
  /// so implementations and mappings must apply any such checks.
  /// </summary>
  Guid? ProductionConsentId { get; set; }

  Guid? SubcategoryTypeId { get; set; }

  Guid? CatalogueId { get; set; }

  Guid? ConditionId { get; set; }

  String? BarcodeValue { get; set; }

  /// <summary>
  /// NpgsqlTsVector maps to a PostgreSQL tsvector, so this holds parsed search lexemes rather than
  /// the raw keyword text. Null means no vector is stored.
  /// </summary>
  NpgsqlTsVector? MetaKeywords { get; set; }

  NpgsqlTsVector? NormalizedKeywords { get; set; }

  Int32? MetaKeywordsLingoKey { get; set; }

  /*-----------------------*/
  /*    Scale Management   */
  /*-----------------------*/
  Guid ScaleBaseId { get; set; }

  Int32 UnitQuantity { get; set; }

  /// <summary>
  /// RangeFrom and RangeTo are non-nullable decimals, so both always hold a value. Nothing here
  /// requires RangeFrom to be at most RangeTo.
  /// </summary>
  Decimal RangeFrom { get; set; }

  Decimal RangeTo { get; set; }

  /// <summary>
  /// StackLimit is nullable while StackPriority is not. A product can have no limit but always has
  /// a priority.
  /// </summary>
  Int32? StackLimit { get; set; }

  Int32 StackPriority { get; set; }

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
