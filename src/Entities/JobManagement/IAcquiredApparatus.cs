namespace Zennovik.Core.Domain.Entities.JobManagement;

/// <summary>
/// Contract of the acquired apparatus records: the subcategory record fields that AcquiredApparatusCommonBase implements.
/// </summary>
public interface IAcquiredApparatus : IMainSubCategoryBaseEntityBase
{
}
