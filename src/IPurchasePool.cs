using System;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;
/*
 The 'Purchase Pool' Entity serves as a specialized extension of the Common 1 Class, 
 inheriting its fundamental characteristics while also embedding unique properties 
 and methods specifically relevant to the Purchase Pool Entity.
 */
public interface IPurchasePool : IMainSubCategoryBaseEntityBase,

                                 IScaleUnit,

                                 IFlexDataRoute,

                                 IMassTransitRoute,

                                 IPrimaryDecisionBox,

                                 IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  Guid? WarehouseId { get; set; }

  /*
   * Scale Management
   */
  Decimal? ScaleBaseMinValue { get; set; }

  Decimal? ScaleBaseMaxValue { get; set; }

  /// <summary>
  /// Every quantity is a non-nullable Int32. No relation between the computed, requested,
  /// under-stock and short-of-stock figures is enforced here.
  /// </summary>
  Int32 ComputedStockQuantity { get; set; }

  Int32 PORequestedQuantity { get; set; }

  Int32 ManualRequestQuantity { get; set; }

  Int32 UnderStockQuantity { get; set; }

  Int32 ShortOfStockQuantity { get; set; }

  /// <summary>
  /// Attendee limits have no enforced order and no lower bound.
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
