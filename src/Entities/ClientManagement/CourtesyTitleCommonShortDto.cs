/*
 * Short courtesy-title summary that adds no members to CourtesyTitleCommonBase.
 */
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ClientManagement;
public class CourtesyTitleCommonShortDto : CourtesyTitleCommonBase
{
   
}
