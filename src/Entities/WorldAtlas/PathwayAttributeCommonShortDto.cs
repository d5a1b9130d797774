/*
 * Flat pathway attribute form that adds nothing to PathwayAttributeCommonBase, so it holds all
 * base scalars and ids but none of the nested related records.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.StateManagement;
using NpgsqlTypes;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class PathwayAttributeCommonShortDto : PathwayAttributeCommonBase
    {



    }
}
