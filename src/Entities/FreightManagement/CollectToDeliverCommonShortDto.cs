using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

/// <summary>
/// Represents a model entity for collect-to-deliver shipments with various attributes and relationships.
/// </summary>
[Serializable]
public class CollectToDeliverCommonShortDto : CollectToDeliverCommonBase
{
    #region Navigation Property
    #endregion Navigation Property
}
