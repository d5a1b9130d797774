using System;

using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain;
/*
 The QR Code Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the QR Code Entity.
 */
public interface IQRCode : IMainSubCategoryBaseEntityBase,

                           ISupplyChainBaseEntity,

                           IProprietorType,

                           IUserBase {

  /// <summary>
  /// Through IProprietorType this record also carries the IKey members and the four proprietor
  /// flags.
  /// </summary>
  Guid? SubcategoryTypeId { get; set; }

  /// <summary>
  /// QRCode is nullable while GUI is a non-nullable string that must always be set.
  /// </summary>
  String? QRCode { get; set; }

  Int32 MaxAttendees { get; set; }

  /// <summary>
  /// Attendee limits have no enforced order or lower bound.
  /// </summary>
  Int32 MinAttendees { get; set; }

  NextNode NextNode { get; set; }

  UiComponent UiComponent { get; set; }

  DataDisplay DataDisplay { get; set; }

  /*-----------------------*/
  /*     Media Management   */
  /*-----------------------*/
  String? ImagePath { get; set; } // Image name and path, this path is the HTTP URL

  String? Icon { get; set; }

  InfographicType Infographic { get; set; }

  CardView CardView { get; set; }

  String GUI { get; set; }

  /*----------------------*/
  /* Digital Security Key */
  /*----------------------*/
  Guid? PrivacyPolicyId { get; set; }
}
