/*
 * Declares no members; GeoLocationCommonBase and its ancestors alone define its shape.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoLocationCommonModel : GeoLocationCommonBase;
