using Npgsql;

using System;

using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain;
/*
 The 'Purchase Pool Detail' Entity serves as a specialized extension of the Common 1 Class, 
 inheriting its fundamental characteristics while also embedding unique properties 
 and methods specifically relevant to the Purchase Pool Detail Entity.
 */
public interface IPurchasePoolDetail : IMainSubCategoryBaseEntityBase,

                                       IFlexDataRoute,

                                       IMassTransitRoute,

                                       IPrimaryDecisionBox,

                                       IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  Guid? MerchandiseId { get; set; }

  Guid? BarcodeId { get; set; }

  /*
   * Scaling Management
   */
  Guid ScaleBaseId { get; set; }

  /// <summary>
  /// UnitQuantity is Int32 while the QTY fields are nullable decimals, so requested amounts may be
  /// fractional.
  /// </summary>
  Int32 UnitQuantity { get; set; }

  Decimal? QTYRequestedIn { get; set; }

  Decimal? QTYRequestedOut { get; set; }

  /// <summary>
  /// Not derived from QTYRequestedIn and QTYRequestedOut here; it must be kept consistent by
  /// whatever sets it.
  /// </summary>
  Decimal? QTYUnderStockTotal { get; set; }

  Guid? StockConditionId { get; set; }

  /// <summary>
  /// No order between MinAttendees and MaxAttendees is enforced.
  /// </summary>
  Int32 MaxAttendees { get; set; }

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
