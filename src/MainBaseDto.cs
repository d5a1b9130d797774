/*
 * Abstract base for full DTOs, adding a location, a sequence number, and name and title with their
 * lingo keys. Name and Title start null despite default!.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

public abstract class MainBaseDto : BaseDto
{    
    public NpgsqlPoint? Location { get; set; }
    public int SeqNo { get; set; }
    public string Name { get; set; } = default!;
    public int? NameLingoKey { get; set; }
    public string Title { get; set; } = default!;
    public int? TitleLingoKey { get; set; }
}
