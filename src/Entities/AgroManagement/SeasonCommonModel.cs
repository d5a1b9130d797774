/*
 * Adds nothing; it exposes the SeasonCommonBase columns unchanged.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AgroManagement;

public class SeasonCommonModel : SeasonCommonBase
{
}
