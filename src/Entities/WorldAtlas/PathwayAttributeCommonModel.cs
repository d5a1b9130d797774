/*
 * Adds no members, so it is exactly the PathwayAttributeCommonBase scalar fields with no
 * navigations.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class PathwayAttributeCommonModel : PathwayAttributeCommonBase
    {

       



    }
}
