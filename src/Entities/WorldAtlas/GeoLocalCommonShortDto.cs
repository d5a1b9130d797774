/*
 * Declares nothing beyond GeoLocalCommonBase; GeoLocalCommonDto uses it for ParentGeoLocal.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoLocalCommonShortDto : GeoLocalCommonBase;
