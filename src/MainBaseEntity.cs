using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Entity base that adds the location, the order, and the name and title with their lingo keys.
/// </summary>
public abstract class MainBaseEntity : BaseEntity, IMainBaseEntity
{
    public NpgsqlPoint? Location { get; set; }
    public int SeqNo { get; set; }
    public string Name { get; set; }
    public int? NameLingoKey { get; set; }
    public string Title { get; set; }
    public int? TitleLingoKey { get; set; }
}
