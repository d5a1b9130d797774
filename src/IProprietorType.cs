/*
 * Adds four nullable Boolean flags to IKey, so each can be true, false or null.
 */
using System;

namespace Zennovik.Core.Domain;
public interface IProprietorType : IKey {

  Boolean? IsSystem { get; set; }

  Boolean? IsTrader { get; set; }

  Boolean? IsSponsor { get; set; }

  Boolean? IsPublicBody { get; set; }
}
