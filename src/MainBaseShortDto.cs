/*
 * Abstract base for short DTOs with name, title, title lingo key and an icon that defaults to an
 * empty string.
 */
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain;

public abstract class MainBaseShortDto : BaseDto
{
    public string Name { get; set; } = default!;
    public string Title { get; set; } = default!;
    public int? TitleLingoKey { get; set; }
    public string? Icon { get; set; } = string.Empty;
}
