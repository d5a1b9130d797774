/*
 * Short form carrying the same four API strings and the same fixed consent key.
 */
namespace Zennovik.Core.Domain;

public class ConsentTableShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey => 115132;
    public string ListAPI { get; set; }
    public string DetailAPI { get; set; }
    public string AddAPI { get; set; }
    public string DeleteAPI { get; set; }
}
