/*
 * Derives directly from PlayerCommonBase and adds no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.ClientManagement;

public class PlayerCommonShortDto : PlayerCommonBase               
{
    public PlayerCommonShortDto() : base()
    {
    }
}
