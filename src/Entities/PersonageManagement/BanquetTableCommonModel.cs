/*
 * Banquet table shape with the base's scalar columns only, no navigations.
 */
namespace Zennovik.Core.Domain.Entities.PersonageManagement
{
    public class BanquetTableCommonModel: BanquetTableCommonBase
    {

    }
}
