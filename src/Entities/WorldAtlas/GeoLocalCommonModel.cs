/*
 * Declares no members; GeoLocalCommonBase alone defines its shape.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoLocalCommonModel : GeoLocalCommonBase;
