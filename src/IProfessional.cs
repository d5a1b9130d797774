using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/*
 The 'Professional' Entity serves as a specialized extension of the Common1 Class, 
 inheriting its fundamental characteristics while also embedding unique properties 
 and methods specifically relevant to the Professional Entity.
 */
public interface IProfessional : IMainSubCategoryBaseEntityBase,

                                 IFlexDataRoute,

                                 IMassTransitRoute {

  /// <summary>
  /// This contract does not take IUserBase, unlike IProfession, so it exposes only these members
  /// and those of its listed bases.
  /// </summary>
  Guid? SubcategoryTypeId { get; set; }

  Guid? QualificationId { get; set; }

  /// <summary>
  /// Non-nullable Int32, unlike the nullable QualificationId above. A value is always present even
  /// when no qualification is linked.
  /// </summary>
  Int32 BroadOccupationSOC { get; set; }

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
