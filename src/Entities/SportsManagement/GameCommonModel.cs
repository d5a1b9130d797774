/*
 * Game type that adds nothing to the fields inherited from GameCommonBase.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement;
public class GameCommonModel : GameCommonBase {
}
