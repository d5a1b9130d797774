using System;

namespace Zennovik.Core.Domain;
/*
 * The 'Purchase Receive' Entity serves as a specialized extension of the Common 1 Class, 
   inheriting its fundamental characteristics while also embedding unique properties 
   and methods specifically relevant to the Purchase Received Entity.
 */
public interface IPurchaseReceive : IMainSubCategoryBaseEntityBase,

                                    IFlexDataRoute,

                                    IMassTransitRoute,

                                    IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  Guid? MerchandiseId { get; set; }

  Guid? TransitLocationId { get; set; }

  Guid? StorageComponentId { get; set; }

  Guid? CustomerId { get; set; }

  /// <summary>
  /// Nullable, so a receipt can exist without a linked purchase request.
  /// </summary>
  Guid? PurchaseRequestId { get; set; }

  /*
   * Scale Management
   */
  Int32 SOConfirmedQuantity { get; set; }

  /// <summary>
  /// Both quantities are non-nullable Int32. Nothing bounds SOReceivedQuantity by
  /// SOConfirmedQuantity or forbids negatives.
  /// </summary>
  Int32 SOReceivedQuantity { get; set; }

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
