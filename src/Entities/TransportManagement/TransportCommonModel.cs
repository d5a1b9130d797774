/*
 * Adds nothing to TransportCommonBase, so it holds only the inherited fields, without related
 * records.
 */
namespace Zennovik.Core.Domain.Entities.TransportManagement
{
  public class TransportCommonModel : TransportCommonBase{}
}
