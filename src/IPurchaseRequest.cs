using System;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;
/*
 * The 'Purchase Request' Entity serves as a specialized extension of the Common 1 Class, 
   inheriting its fundamental characteristics while also embedding unique properties 
   and methods specifically relevant to the Purchase Request Entity.
 */
public interface IPurchaseRequest : IMainSubCategoryBaseEntityBase,

                                    ITime,

                                    IFlexDataRoute,

                                    IMassTransitRoute,

                                    IUserBase {

  Guid? SubcategoryTypeId { get; set; }

  /// <summary>
  /// Seller and customer are both optional, so a request may name neither party.
  /// </summary>
  Guid? SellerId { get; set; }
  Guid? CustomerId { get; set; }

  /// <summary>
  /// Nullable flag; null is a third state distinct from false.
  /// </summary>
  Boolean? IsOrder { get; set; }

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
