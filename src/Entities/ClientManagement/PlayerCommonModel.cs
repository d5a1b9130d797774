/*
 * A navigation-free subclass of PlayerCommonBase that adds no members.
 */
namespace Zennovik.Core.Domain.Entities.ClientManagement;

public class PlayerCommonModel : PlayerCommonBase
{
    public PlayerCommonModel() : base()
    {
    }
}
