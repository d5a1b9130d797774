/*
 * Supplies a Guid Id and an int ConsentKey to each implementing entity.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IKey
    {
        Guid Id { get; set; }
        int ConsentKey { get; set; }
    }
}
