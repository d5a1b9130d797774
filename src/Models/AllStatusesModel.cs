/*
 * Regional model holding a current state number, three optional current ids, and bin and lock
 * flags.
 */
using System;
using Microsoft.EntityFrameworkCore;
using MongoDB.Bson.Serialization.Attributes;
using System.Text.Json.Serialization;

namespace Zennovik.Core.Domain.Models
{
    public class AllStatusesModel : RegionalModelBase
    {
        public int CurrentState { get; set; }
        public Guid? CurrentStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Both flags default to false when unset.
        /// </summary>
        public bool IsBin { get; set; }
        public bool IsLock { get; set; }
    }


}
