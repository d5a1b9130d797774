/*
 * Concrete class over CommunicationCommonBase that adds only an explicit, empty public
 * constructor.
 */
namespace Zennovik.Core.Domain.Entities.CommunicationManagement;

public class CommunicationCommonModel : CommunicationCommonBase
{
    public CommunicationCommonModel()
    {
    }
}
