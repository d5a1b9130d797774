/*
 * Adds nothing to RoutingSlipDetailBase, so it carries the base fields without related objects.
 */
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain;

public class RoutingSlipDetailShortDto: RoutingSlipDetailBase
{
}
