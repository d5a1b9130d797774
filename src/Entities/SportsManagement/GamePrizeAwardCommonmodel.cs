/*
 * Holds only the inherited GamePrizeAwardCommonBase columns and adds no members of its own.
 */
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Enums;


namespace Zennovik.Core.Domain.Entities.SportsManagement;
    public class GamePrizeAwardCommonModel : GamePrizeAwardCommonBase
    {
    }
