/*
 * Contract for entities with a Guid key, three settable boolean flags and a read-only integer
 * ConsentKey.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain
{
    public interface IEntity
    {
        /// <summary>
        /// Marks Id as the key for tools that read data annotations.
        /// </summary>
        [Key]
        Guid Id { get; set; }

        bool IsActive { get; set; }

        bool IsBin { get; set; }

        bool Deleted { get; set; }

        int ConsentKey { get; }
    }
}
