/*
 * Carries GamePlayerCommonBase's scalar columns alone, with no nested related objects.
 */
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Enums;


namespace Zennovik.Core.Domain.Entities.SportsManagement;
    public class GamePlayerCommonShortDto : GamePlayerCommonBase
    {
    }
