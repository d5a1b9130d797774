/*
 * Holds list, detail, add and delete API strings; the consent key is a fixed override.
 */
namespace Zennovik.Core.Domain;

public class ConsentTableDto : MainSubcategoryBaseDto
{
    public override int ConsentKey => 115132;
    public string ListAPI { get; set; }
    public string DetailAPI { get; set; }
    public string AddAPI { get; set; }
    public string DeleteAPI { get; set; }
}
