/*
 * Extends PlayerCommonShortDto with no new members, so both expose identical properties.
 */
namespace Zennovik.Core.Domain.Entities.ClientManagement;

public class PlayerCommonDto : PlayerCommonShortDto
{
    public PlayerCommonDto() : base()
    {
    }
}
