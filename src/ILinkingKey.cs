/*
 * Declares the properties specific to linking key records on top of the many base interfaces this
 * interface extends. LinkingKeyCommonBase implements it, so an entity, DTO or model can each be
 * handled as an ILinkingKey.
 */
using NetTopologySuite.Geometries;

namespace Zennovik.Core.Domain;

public interface ILinkingKey : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
  Guid? SubcategoryTypeId { get; set; }
  Geometry ShapeJoint2D { get; set; }
  /// <summary>
  /// No defaults are declared here; WizLoop, MergeComponent and MultiView are set by
  /// LinkingKeyCommonBase.
  /// </summary>
  NextNode NextNode { get; set; }
  UiComponent UiComponent { get; set; }
  DataDisplay DataDisplay { get; set; }
  string ImagePath { get; set; }
  string Icon { get; set; }
  InfographicType Infographic { get; set; }
  CardView CardView { get; set; }
  string GUI { get; set; }
  bool? IsRawMaterial { get; set; }
  Guid? PrivacyPolicyId { get; set; }
}// ILinkingKey
