namespace Zennovik.Core.Domain.Entities.TicketManagement
{
  /// <summary>
  /// Short form of a ticket with the base columns only, used where nested records are not wanted.
  /// </summary>
  public class TicketCommonShortDto : TicketCommonBase
  {
  }
}
