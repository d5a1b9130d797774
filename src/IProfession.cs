using System;

namespace Zennovik.Core.Domain;

/*
 The Profession Entity is a specialized manifestation of the Common1 Class, 
 delineating its foundational attributes while allowing for the introduction 
 of distinctive properties unique to the Profession Entity.
 */
public interface IProfession : IMainSubCategoryBaseEntityBase,

                               IFlexDataRoute,

                               IMassTransitRoute,

                               IUserBase {

  /// <summary>
  /// Nullable, unlike ISCOCode, so a profession can exist without a subcategory type.
  /// </summary>
  Guid? SubcategoryTypeId { get; set; }

  /// <summary>
  /// Non-nullable Int32, so every profession carries a code. Nothing here checks it against any
  /// code list or range.
  /// </summary>
  Int32 ISCOCode { get; set; }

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
