/*
 * Declares nothing beyond GeoLocationCommonBase; GeoLocationCommonDto uses it for
 * ParentGeoLocation.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoLocationCommonShortDto : GeoLocationCommonBase;
