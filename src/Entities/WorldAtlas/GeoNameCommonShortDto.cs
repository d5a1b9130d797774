/*
 * Flat geo-name form with only GeoNameCommonBase fields; GeoNameCommonDto uses it for
 * ParentGeoName, which keeps nesting to one level.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class GeoNameCommonShortDto : GeoNameCommonBase
    {      


        
    }
}
