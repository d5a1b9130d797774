/*
 * Customer shape that adds no members to CustomerCommonBase.
 */
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ClientManagement;
public class CustomerCommonModel : CustomerCommonBase
{
    
}
