using NpgsqlTypes;

namespace Zennovik.Core.Domain.Interfaces
{
  /// <summary>
  /// Represents an interface for text search.
  /// </summary>
  public interface ITextSearch
  {
    /// <summary>
    /// Gets or sets the name of the text search.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the title of the search result.
    /// </summary>
    string Title { get; set; }

    /// <summary>
    /// Gets or sets the search vector used for text search.
    /// </summary>
    NpgsqlTsVector SearchVector { get; set; }
  }
}
