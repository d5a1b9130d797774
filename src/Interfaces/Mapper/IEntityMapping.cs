using System;
using System.Collections.Generic;

namespace Zennovik.Core.Domain.Interfaces.Mapper
{
    /// <summary>
    /// Represents an interface for entity mapping configuration.
    /// </summary>
    public interface IEntityMapping
    {
        /// <summary>
        /// Gets or sets the source entity name.
        /// </summary>
        string SourceEntityName { get; set; }

        /// <summary>
        /// Gets or sets the target type.
        /// </summary>
        Type TargetType { get; set; }

        /// <summary>
        /// Gets or sets the property mappings.
        /// </summary>
        HashSet<IPropertyMapping> PropertyMappings { get; set; }
    }
}
